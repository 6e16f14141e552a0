/*
 * Runs the program named by the first argument, waits for it to exit, then starts
 * DigitalCenter.exe from this executable's own folder. An optional second argument becomes that
 * program's command line, and any third argument hides its window.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace ZenExecuter
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Please enter a numeric argument.");
                // This returns before the try, so DigitalCenter.exe is not started when no
                // arguments are given.
                return 1;
            }
            try
            {
                string fileName = args[0];
                string arguments = "";
                bool hideWindow = false;
                if (args.Length > 1)
                {
                    arguments = args[1];
                }
                if (args.Length > 2)
                {
                    // Only the argument count matters here. The third argument's text is ignored.
                    hideWindow = true;
                }

                Process process = new Process();
                process.StartInfo.FileName = fileName;
                if (arguments.Length > 0)  //设置启动执行程序的参数  
                {
                    process.StartInfo.Arguments = arguments;
                }
                process.StartInfo.WindowStyle = hideWindow ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal;  //设置启动动作,确保不显示窗口  
                process.Start();         //启动程序   
                process.WaitForExit();   //等待exe执行完成   
                process.Close();         //关闭进程   
            }
            finally
            {
                // This runs even if the first program fails to start. The exception then
                // propagates after DigitalCenter.exe is launched, so 0 is not returned.
                string appPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                //调用DigitalCenter程序   
                ProcessStartInfo startInfo = new ProcessStartInfo(appPath + "\\DigitalCenter.exe", "");
                Process.Start(startInfo);  //启动程序   
            }
            return 0;
        }
    }
}
