using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZensaNor;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Runs the icon environment's own code as the program does: an install tree (icon/ as the
    // working directory, common/ beside it), windows on a UI thread, private members by reflection.
    static class Icon
    {
        public static string Root, Common;

        // A fresh install tree; the working directory becomes its icon/ folder. With tools, the
        // whole tree of install.sh, toolchain and board libraries included.
        public static void Install(bool tools = false)
        {
            Root = Path.Combine(Path.GetTempPath(), "icon-test-" + Guid.NewGuid().ToString("N"));
            Common = Path.Combine(Root, "common");
            if (tools)
                Process.Start(new ProcessStartInfo("bash", "install.sh " + Root) { WorkingDirectory = Repo(), UseShellExecute = false }).WaitForExit();
            Directory.CreateDirectory(Path.Combine(Root, "icon", "etc"));
            Directory.CreateDirectory(Common);
            Directory.SetCurrentDirectory(Path.Combine(Root, "icon"));
            SetStatic(typeof(FrmMainWindow), "hiraganaMode", false);
            FrmMainWindow.orderIR.Clear();
            FrmMainWindow.lstIR.Clear();
        }

        public static string Repo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "install.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        // Runs body on an STA thread, as Program.Main does, and rethrows what it threw.
        public static void Run(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;                   // a window left hanging does not keep the runner alive
            t.Start();
            Assert.True(t.Join(120000), "UI thread timed out");
            if (error != null) throw new Exception(error.Message, error);
        }

        // While body runs, each modal dialog that opens is handed to answer once (a message box
        // that answer leaves open is closed with OK).
        public static void Answering(Action<Form> answer, Action body)
        {
            Answering(f => { answer(f); return true; }, body);
        }

        // The same, with answer called again on each idle moment until it returns true; the dialogs
        // opened after one it leaves are answered meanwhile.
        public static void Answering(Func<Form, bool> answer, Action body)
        {
            var done = new System.Collections.Generic.HashSet<Form>();
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && !done.Contains(f))
                    {
                        if (!answer(f)) continue;
                        done.Add(f);
                        if (f.Visible) f.DialogResult = DialogResult.OK;
                        return;
                    }
            };
            Application.Idle += idle;
            try { body(); } finally { Application.Idle -= idle; }
        }

        // Lets the window's timers and the board's stream run for a while.
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        }

        // A drag as a user makes it, with the X pointer (xdotool): a press at from, many small moves
        // to to, a release; the window's messages are processed meanwhile.
        public static void Drag(System.Drawing.Point from, System.Drawing.Point to)
        {
            string commands = string.Format("mousemove {0} {1} sleep 0.2 mousedown 1 sleep 0.2 ", from.X, from.Y);
            for (int i = 1; i <= 30; i++)
                commands += string.Format("mousemove {0} {1} sleep 0.04 ", from.X + (to.X - from.X) * i / 30, from.Y + (to.Y - from.Y) * i / 30);
            Xdo(commands + "sleep 0.3 mouseup 1 sleep 0.5");
        }

        // Runs xdotool's commands (real pointer and key input) while the window's messages are processed.
        public static void Xdo(string commands)
        {
            Process xdo = Process.Start(new ProcessStartInfo("xdotool", commands) { UseShellExecute = false });
            while (!xdo.HasExited) Pump(20);
        }

        public static FrmMainWindow Window(params string[] args)
        {
            FrmMainWindow w = new FrmMainWindow(args.Length == 0 ? new[] { "en" } : args);
            w.CreateControl();
            return w;
        }

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            foreach (MethodInfo m in t.GetMethods(All))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(target is Type ? null : target, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            throw new MissingMethodException(t.Name, name);
        }

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static void SetStatic(Type t, string name, object value)
        {
            t.GetProperty(name, All).SetValue(null, value);
        }

        // Extension parts on, and an IR receiver on A2 in place of its button.
        public static void IRReceiverOnA2()
        {
            stRobotIOStatus io = FrmMainWindow.stRobotIOConf;
            io.fOptionParts = true;
            io.fBtn3Used = false; io.fSns3Used = true; io.nSns3Kind = (int)PartsID.IRReceive;
        }

        public static ZensaNor.Menu MainMenu(FrmMainWindow w) { return Get<ZensaNor.Menu>(w, "mainMenu"); }

        // Drops a palette block (an InstructionID value) into slot `slot` of a menu, through the
        // menu's own drop handler: an action, a condition (DragDropDataSpan) or a repeat block.
        public static ActionPictureBox Drop(ZensaNor.Menu menu, int slot, int instructionId)
        {
            return (ActionPictureBox)Drop(menu, menu.lstInstSet[slot].pbAction, "DragDropDataAction", "pbAction_DragDrop", instructionId);
        }

        public static CondPictureBox DropCondition(ZensaNor.Menu menu, int slot, int instructionId)
        {
            return (CondPictureBox)Drop(menu, menu.lstInstSet[slot].pbCondition, "DragDropDataSpan", "pbCondition_DragDrop", instructionId);
        }

        public static void DropRepeat(ZensaNor.Menu menu, int slot, int instructionId)
        {
            Drop(menu, menu.lstInstSet[slot].pbRepeat, "DragDropDataRepeat", "pbRepeat_DragDrop", instructionId);
        }

        static MyPictureBox Drop(ZensaNor.Menu menu, MyPictureBox target, string dataTypeName, string handler, int instructionId)
        {
            Type dataType = typeof(FrmMainWindow).Assembly.GetType("ZensaNor." + dataTypeName);
            object data = Activator.CreateInstance(dataType);
            FieldInfo id = dataType.GetField("nID", All);
            id.SetValue(data, Enum.ToObject(id.FieldType, instructionId));
            DragEventArgs e = new DragEventArgs(new DataObject(dataType.FullName, data), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);
            Call(menu, handler, target, e);
            return target;
        }

        public static string SaveProgram(FrmMainWindow w, string name)
        {
            string path = Path.Combine(Root, name);
            using (FileStream fs = new FileStream(path, FileMode.Create))
                Call(w, "saveToFile", fs);
            return path;
        }

        public static int[] Record(ActionPictureBox block)
        {
            int[] n;
            block.getBlockProperties(out n);
            return n;
        }
    }
}
