// 替代品：Mono 6.8 从不触发 SerialPort.DataReceived。
// 启动器在新的应用程序域中运行 IROTG.exe（应用程序基目录为其所在文件夹，配置文件为 IROTG.exe.config），
// 并在那里创建 DataReceivedPump：它的线程每隔约 50 ms，为 Application.OpenForms 中每个已打开且有数据可读的
// SerialPort 字段，通过 SerialPort 内部的 OnDataReceived 触发 DataReceived。
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    public class DataReceivedPump
    {
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);

        public DataReceivedPump()
        {
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            while (true)
            {
                Thread.Sleep(50);
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(SerialPort)))
                        {
                            SerialPort port = (SerialPort)field.GetValue(form);
                            // Polling raises DataReceived again every 50 ms for as long as unread
                            // bytes remain, and only for ports held in fields of open forms,
                            // always with SerialData.Chars; .NET raises it when bytes arrive on
                            // any open port.
                            if (port != null && port.IsOpen && port.BytesToRead > 0)
                            {
                                onDataReceived.Invoke(port, new object[] { args });
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("DataReceivedPump: " + ex.Message);
                }
            }
        }
    }

    static class Program
    {
        /// <summary>
        /// 用法：Launcher.exe IROTG.exe 的路径
        /// </summary>
        static int Main(string[] args)
        {
            string exe = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(exe);
            setup.ConfigurationFile = exe + ".config";
            AppDomain domain = AppDomain.CreateDomain("IROTG", null, setup);
            domain.CreateInstanceFrom(typeof(DataReceivedPump).Assembly.Location, typeof(DataReceivedPump).FullName);
            return domain.ExecuteAssembly(exe, args.Skip(1).ToArray());
        }
    }
}
