/*
 * Static helpers that drive the real forms without a running message loop. Get and Call reach
 * public or private instance or static members by name; passing a Type as target selects the
 * static member. Click invokes an (object sender, EventArgs e) handler. Pump calls
 * Application.DoEvents every 10 ms until a condition holds, and fails the test after a limit.
 * Cable starts a socat pty pair, and OpenMain shows a main form and pumps briefly.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace MonitorControl.Tests
{
    // Drives the real forms: private fields and handlers through reflection, the message loop pumped by hand.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            // A Type target has no instance, so null is passed. If the name does not exist,
            // GetField returns null and this line throws NullReferenceException.
            return (T)type.GetField(name, All).GetValue(target is Type ? null : target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        // a handler (object sender, EventArgs e)
        public static void Click(object form, string handler)
        {
            // The form itself is passed as sender, with empty event args.
            Call(form, handler, form, EventArgs.Empty);
        }

        public static void Pump(Func<bool> done, string what, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Assert.Fail throws, and that exception is what ends a wait that times out.
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms)
                    Assert.Fail("timed out waiting for " + what);
                // DoEvents runs queued messages, timer ticks and invoked callbacks that the
                // waited-for condition depends on.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The limit is 1000 ms longer than the wait, so the wait itself never times out.
            Pump(() => sw.ElapsedMilliseconds >= ms, "", ms + 1000);
        }

        // the COM cable: a socat pty pair, dir/A and dir/B (stubs/ptyshim.so in LD_PRELOAD lets SerialPort open A)
        public static Process Cable(string dir)
        {
            // raw and echo=0 make bytes pass through unchanged, and link= names the two ends dir/A
            // and dir/B.
            Process socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/A pty,raw,echo=0,link={0}/B", dir));
            // socat creates the links a moment after it starts, so the helper waits until both
            // exist before returning.
            Pump(() => System.IO.File.Exists(dir + "/A") && System.IO.File.Exists(dir + "/B"), "socat's pty pair");
            return socat;
        }

        public static Form_Main OpenMain()
        {
            Form_Main main = new Form_Main();
            main.Show();
            // 100 ms of pumping lets the messages queued by Show run before a test reads the form.
            Pump(100);
            return main;
        }
    }
}
