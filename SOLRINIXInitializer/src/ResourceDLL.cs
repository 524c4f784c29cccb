/*
 * Loads assemblies embedded as .dll manifest resources, either in the calling assembly or in a DLL
 * file, and hands them to the runtime through the AppDomain AssemblyResolve event. RegistDLL
 * registers the caller once, and the public ResigstChildDll does the same for a file path. Each
 * subscribes the handler and then scans the resources. The scan reads each embedded DLL into
 * memory, loads it, and stores it in Dlls by full name. When the runtime cannot find an assembly,
 * AssemblyResolve looks up the requested full name in that dictionary, so registration must happen
 * before code needing those assemblies runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace SOLRINIX.Initializer
{
    public class ResourceDll
    {
        /// <summary>
        /// Keyed by assembly full name; the first copy loaded under a name is the one kept and
        /// returned.
        /// </summary>
        private static Dictionary<string, Assembly> Dlls = new Dictionary<string, Assembly>();
        /// <summary>
        /// Records assemblies whose resources have been scanned; only the keys are used, and every
        /// value is null.
        /// </summary>
        private static Dictionary<string, object> Assemblies = new Dictionary<string, object>();

        /// <summary>
        /// 用来指明是哪个库的程序集加载异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private static Assembly AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly;
            // Passing the name through AssemblyName gives the same FullName form used as the key
            // when storing. A request that differs in version or token does not match.
            string argName = new AssemblyName(args.Name).FullName;

            if (Dlls.TryGetValue(argName, out assembly))
            {
                if (assembly != null)
                {
                    // Each embedded assembly stays registered, so a later request for the same name
                    // gets the same assembly again.
                    Dlls[argName] = assembly;
                    return assembly;
                }
                else
                {
                    // Returning null lets the runtime continue with its usual load failure.
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 注册嵌入DLL资源
        /// </summary>
        public static void RegistDLL()
        {
            // Frame 1 is the method that called RegistDLL, so the resources scanned belong to the
            // caller's assembly rather than this one.
            Assembly a = new StackTrace().GetFrame(1).GetMethod().Module.Assembly;
            // A repeat call from the same assembly returns here, so the handler is not subscribed
            // twice.
            if (Assemblies.ContainsKey(a.FullName))
            {
                return;
            }
            Assemblies.Add(a.FullName, null);
            // 订阅程序集加载失败事件
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolve);
            ResigstChildDll(a);
        }
        /// <summary>
        /// 注册外部DLL资源
        /// </summary>
        /// <param name="dllPath">Dll的完整路径</param>
        public static void ResigstChildDll(string dllPath)
        {
            //加载要获取资源的DLL
            Assembly a = Assembly.LoadFile(dllPath);
            // Add throws ArgumentException if this assembly's full name is already recorded.
            Assemblies.Add(a.FullName, null);
            // 订阅程序集加载失败事件
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolve);
            ResigstChildDll(a);
        }

        /// <summary>
        /// 获取DLL资源
        /// </summary>
        /// <param name="ass">获取资源的DLL程序集</param>
        private static void ResigstChildDll(Assembly ass)
        {
            //获取资源列表
            string[] sArr = ass.GetManifestResourceNames();
            //遍历
            foreach (string r in sArr)
            {
                //寻找DLL结尾的嵌入资源
                if (r.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        //找到资源并读取放入IO流
                        Stream s = ass.GetManifestResourceStream(r);
                        // The whole resource is read into a buffer sized to the stream length with
                        // a single Read call.
                        byte[] data = new byte[s.Length];
                        s.Read(data, 0, (int)s.Length);
                        //加载这个DLL  
                        Assembly newa = Assembly.Load(data);
                        // If an assembly with the same full name is already stored, the earlier
                        // one is kept and this copy is not stored.
                        if (Dlls.ContainsKey(newa.FullName))
                        {
                            continue;
                        }
                        //加入到字典 
                        Dlls[newa.FullName] = newa;
                    }
                    catch (Exception ex)
                    {
                        // A failing resource is reported on the console and the loop moves on to
                        // the remaining resources.
                        Console.WriteLine(r.ToString() + " - " + ex.ToString());
                    }
                }
            }
        }
    }
}
