/*
 * Exposes an AreaMarker component to the Varwin action system as three actions: set speed, set
 * color and set shape. The constructor reads the VarwinObjectDescriptor from the wrapped
 * GameObject and takes the first VarwinObject beneath it, including inactive children, as the
 * marker. It also registers both MarkerShape values in DynamicValueDictionary. Each action
 * converts its dynamic arguments with Validation.ValidateAndConvert. If a conversion fails, the
 * action logs an error and returns. Otherwise it forwards the typed values to the marker inside
 * DebugUtils.ExecuteActionWithTryCatch, together with the descriptor's GameObject.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1;

namespace Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1
{
    public class AreaMarkerWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        /// <summary>
        /// Every action forwards to this marker, which is assigned once in the constructor.
        /// </summary>
        public readonly AreaMarker AreaMarker_69882e7e;

        public AreaMarkerWrapper (GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // The explicit cast throws InvalidCastException if the first VarwinObject found is not
            // an AreaMarker, so the wrapper cannot be built around any other VarwinObject type.
            AreaMarker_69882e7e = (AreaMarker) VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            // Each shape is stored under its fully qualified enum name, so the enum value can be
            // looked up from that string key.
            DynamicValueDictionary.Set("Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1.AreaMarker.MarkerShape.Square", AreaMarker.MarkerShape.Square);
            DynamicValueDictionary.Set("Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1.AreaMarker.MarkerShape.Circle", AreaMarker.MarkerShape.Circle);
        }

        [Action("Set speed", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "Задать скорость", null, null, null, null, null, null, null, null, null, null, null)]
        public void SetSpeed([SourceTypeContainer(typeof(float))] dynamic speed)
        {
            // On failure, the error names argument index 0 of SetSpeed and the marker is left
            // unchanged.
            if (Validation.ValidateAndConvert(speed, typeof(float), out dynamic __converted_speed) == false)
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, speed, "SetSpeed", 0));
                return;
            }

            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                // Casting the dynamic value to float binds this call statically to the float
                // signature instead of resolving it at run time.
                AreaMarker_69882e7e.SetSpeed((float) __converted_speed);
            }, this.VarwinObjectDescriptor.gameObject);
        }

        [ArgsFormat("r{%} g{%} b{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "красный{%} зеленый{%} синий{%}", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("Set color (0-1)", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "Задать цвет (0-1)", null, null, null, null, null, null, null, null, null, null, null)]
        public void SetColor([SourceTypeContainer(typeof(float))] dynamic r, [SourceTypeContainer(typeof(float))] dynamic g, [SourceTypeContainer(typeof(float))] dynamic b)
        {
            // The channels are checked in the order r, g, b, and the first failure returns with
            // its index. For example, a bad g is reported as index 1 and b is never checked, so
            // the color is never changed partly.
            if (Validation.ValidateAndConvert(r, typeof(float), out dynamic __converted_r) == false)
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, r, "SetColor", 0));
                return;
            }
            if (Validation.ValidateAndConvert(g, typeof(float), out dynamic __converted_g) == false)
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, g, "SetColor", 1));
                return;
            }
            if (Validation.ValidateAndConvert(b, typeof(float), out dynamic __converted_b) == false)
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, b, "SetColor", 2));
                return;
            }

            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                // The values are passed as converted; nothing here clamps them to the 0–1 range
                // named in the action label.
                AreaMarker_69882e7e.SetColor((float) __converted_r, (float) __converted_g, (float) __converted_b);
            }, this.VarwinObjectDescriptor.gameObject);
        }

        [Action("Set shape", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "Задать форму", null, null, null, null, null, null, null, null, null, null, null)]
        public void SetShape([UseValueList("MarkerShape")][SourceTypeContainer(typeof(AreaMarker.MarkerShape))] dynamic shape)
        {
            // The shape must convert to the MarkerShape enum; any other value is logged as
            // argument 0 of SetShape and ignored.
            if (Validation.ValidateAndConvert(shape, typeof(AreaMarker.MarkerShape), out dynamic __converted_shape) == false)
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, shape, "SetShape", 0));
                return;
            }

            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                AreaMarker_69882e7e.SetShape((AreaMarker.MarkerShape) __converted_shape);
            }, this.VarwinObjectDescriptor.gameObject);
        }

    }
}
