/*
 * Reflection helpers that let a form call a public method on any control by name, without knowing
 * its type at compile time. Each lookup uses the control's runtime type. A method that is missing,
 * or has the wrong kind of parameter list, is skipped silently instead of raising an error.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Valsanex.AuxiliaryClass
{
    public static class ControlExtensions
    {
        /// <summary>
        /// 判断是否有此方法
        /// </summary>
        /// <param name="control"></param>
        /// <param name="methodName"></param>
        /// <returns></returns>
        public static bool HasMethod(this Control control, string methodName)
        {
            Type controlType = control.GetType();
            // Called with no binding flags, GetMethod matches a public method that is either
            // instance or static, so HasMethod can return true for a static method that the invoke
            // helpers below would not find.
            MethodInfo methodInfo =  controlType.GetMethod(methodName);
            return methodInfo != null;                           
        }

        /// <summary>
        /// 引用对象中的方法
        /// </summary>
        /// <param name="control"></param>
        /// <param name="methodName"></param>       
        public static void InvokeMethodIfExists(this Control control, string methodName)
        {
            MethodInfo method = control.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
            // This overload runs only parameterless methods. A method that needs arguments is
            // skipped here and has to be reached through the params overload, which in turn skips
            // parameterless methods.
            if (method != null && method.GetParameters().Length == 0)
            {
                method.Invoke(control, null);
            }
        }

        /// <summary>
        /// 引用对象中的方法
        /// </summary>
        /// <param name="control"></param>
        /// <param name="methodName"></param>       
        /// <param name="paremeters"></param>
        public static void InvokeMethodIfExists(this Control control, string methodName, params object[] paremeters)
        {
            MethodInfo method = control.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
            // The count of supplied values is not checked against the method's parameter count, so
            // it is up to Invoke to accept or reject the arguments.
            if (method != null && method.GetParameters().Length != 0)
            {
                method.Invoke(control, paremeters);
            }
        }

    }

}
