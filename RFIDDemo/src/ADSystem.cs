using System.Reflection;

namespace Valsanex
{
    /// <summary>
    /// 程序公共信息: the program's version, and the antenna list text the antenna page last chose.
    /// </summary>
    public class ADSystem
    {
        /// <summary>
        /// 程序版本号 (x.x.x.x)
        /// </summary>
        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// 当前选择的天线列表
        /// </summary>
        public static string AntCurrentListString = "";
    }
}
