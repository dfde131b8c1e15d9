// Stand-in for the Varwin SDK: what the wrapper calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Varwin
{
    public abstract class Wrapper
    {
        public readonly GameObject GameObject;

        protected Wrapper(GameObject gameObject)
        {
            GameObject = gameObject;
        }
    }

    public class VarwinObjectDescriptor : MonoBehaviour
    {
    }

    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> Values = new();

        public static void Set(string key, object value)
        {
            Values[key] = value;
        }

        public static object Get(string key)
        {
            return Values.GetValueOrDefault(key);
        }
    }

    public static class Validation
    {
        public static bool ValidateAndConvert(object value, Type type, out object converted)
        {
            try
            {
                converted = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                converted = null;
                return false;
            }
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetMethodValidateError(Wrapper wrapper, object value, string method, int index)
        {
            return $"{wrapper.GameObject.name}: {method} can't take '{value}' as argument {index}";
        }
    }

    public static class DebugUtils
    {
        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Debug.LogError($"{gameObject.name}: {exception.Message}");
            }
        }
    }
}

namespace Varwin.Public
{
    public class VarwinObject : MonoBehaviour
    {
    }

    public class ActionAttribute : Attribute
    {
        public ActionAttribute(params string[] names)
        {
        }
    }

    public class ArgsFormatAttribute : Attribute
    {
        public ArgsFormatAttribute(params string[] formats)
        {
        }
    }

    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type)
        {
        }
    }

    public class UseValueListAttribute : Attribute
    {
        public UseValueListAttribute(string name)
        {
        }
    }
}
