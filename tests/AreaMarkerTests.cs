/*
 * Checks the wrapper end to end on the stub engine: each test calls one wrapper action with
 * loosely typed arguments and reads the result back from the marker's parts.
 */
using UnityEngine;
using Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1;
using Xunit;

namespace Varwin.Tests
{
    public class AreaMarkerTests
    {
        private readonly AreaMarker marker;
        private readonly AreaMarkerWrapper wrapper;

        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own marker and wrapper.
        /// </summary>
        public AreaMarkerTests()
        {
            var root = new GameObject("AreaMarker");
            root.AddComponent<VarwinObjectDescriptor>();
            marker = root.AddComponent<AreaMarker>();
            marker.Square = new GameObject("Square");
            marker.Circle = new GameObject("Circle");
            marker.Material = new Material();
            marker.Animator = root.AddComponent<Animator>();
            wrapper = new AreaMarkerWrapper(root);
        }

        [Fact]
        public void SetSpeedSetsAnimatorSpeedAndIgnoresNonNumber()
        {
            wrapper.SetSpeed(2.5);
            Assert.Equal(2.5f, marker.Animator.speed);
            // A non-numeric string must leave the earlier 2.5 untouched.
            wrapper.SetSpeed("fast");
            Assert.Equal(2.5f, marker.Animator.speed);
        }

        [Fact]
        public void SetColorSetsMaterialColor()
        {
            wrapper.SetColor(1, 0.5, 0.25);
            // Color is a struct compared field by field; 0.5 and 0.25 are exact in float, and both
            // sides get alpha 1.
            Assert.Equal(new Color(1, 0.5f, 0.25f), marker.Material.color);
        }

        [Fact]
        public void SetShapeFromValueListShowsOnlyThatShape()
        {
            wrapper.SetShape(DynamicValueDictionary.Get("Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1.AreaMarker.MarkerShape.Circle"));
            Assert.False(marker.Square.activeSelf);
            Assert.True(marker.Circle.activeSelf);
        }
    }
}
