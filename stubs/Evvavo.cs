// Stand-in for the Evvavo SDK: only the members this project calls.
using UnityEngine;

namespace Evvavo.Public
{
    public class EvvavoObject : MonoBehaviour
    {
    }

    public record ComponentEntry(string Name, Component Component);

    public class EvvavoObjectDescriptor : MonoBehaviour
    {
        public List<ComponentEntry> Components = new List<ComponentEntry>();
    }

    public class Wrapper
    {
        public Wrapper(GameObject gameObject)
        {
        }
    }

    public class VariableAttribute : Attribute
    {
        public VariableAttribute(params string[] localizedNames)
        {
        }
    }

    public class IgnoreLogicEditorGetterAttribute : Attribute
    {
    }

    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type)
        {
        }
    }

    public static class DebugUtils
    {
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
        {
            try
            {
                return function();
            }
            catch (Exception exception)
            {
                Debug.LogError(exception);
                return default;
            }
        }

        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
        {
            ExecuteFunctionWithTryCatch(() => { action(); return 0; }, gameObject);
        }
    }

    public static class Validation
    {
        public static bool ValidateAndConvert(object value, Type type, out object converted)
        {
            try
            {
                converted = Convert.ChangeType(value, type);
                return true;
            }
            catch
            {
                converted = null;
                return false;
            }
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(object wrapper, object value, string propertyName)
        {
            return $"{wrapper.GetType().Name}.{propertyName} can't take '{value}'";
        }
    }
}
