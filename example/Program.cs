// Stand-in for the Varwin host: builds the area marker and calls its actions.
using System;
using UnityEngine;
using Varwin;
using Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1;

// Wires an area marker by hand, drives it through the wrapper with five command-line arguments
// (speed, red, green, blue, shape name) and prints the resulting animator speed, color and shape
// visibility.
var root = new GameObject("AreaMarker");
root.AddComponent<VarwinObjectDescriptor>();
var marker = root.AddComponent<AreaMarker>();
marker.Square = new GameObject("Square");
marker.Circle = new GameObject("Circle");
marker.Material = new Material();
marker.Animator = root.AddComponent<Animator>();

var wrapper = new AreaMarkerWrapper(root);
wrapper.SetSpeed(args[0]);
wrapper.SetColor(args[1], args[2], args[3]);
// The shape name is appended to the enum's full path to form the value-list key.
wrapper.SetShape(DynamicValueDictionary.Get("Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1.AreaMarker.MarkerShape." + args[4]));
Console.WriteLine($"speed {marker.Animator.speed}, color {marker.Material.color.r} {marker.Material.color.g} {marker.Material.color.b}, Square active {marker.Square.activeSelf}, Circle active {marker.Circle.activeSelf}");
