using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GarvoBex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// runs the program's own window against the adapter stand-in (stubs/bin/libRP1210.so on LD_LIBRARY_PATH)
static class Tool
{
	/// <summary>
	/// Handlers and controls are private fields and methods, so lookups include non-public members.
	/// </summary>
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

	public static string Dir, TraceFile;

	// a fresh settings folder, bus and window; the window has asked for the module's identity
	public static Form1 Start(int modules = 1, string dir = null)
	{
		// A new folder for each start, unless a test restarts in an earlier one to see its saved
		// settings.
		Dir = dir ?? Path.Combine(Path.GetTempPath(), "cm0410-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Dir);
		// Current directory and environment are process-wide, which is why tests never run in
		// parallel.
		Environment.CurrentDirectory = Dir;
		TraceFile = Path.Combine(Dir, "trace.txt");
		Environment.SetEnvironmentVariable("CM0410_TRACE", TraceFile);
		Environment.SetEnvironmentVariable("CM0410_MODULES", modules.ToString());
		// Static state survives from the previous test in the same process, so it is reset here.
		Module1.shuttingDown = false;
		Form1 form = new Form1();
		form.Show();
		// Waits until no reply is pending and nextParmExpected has reached 15, for at most 3
		// seconds.
		PumpUntil(() => form.pendingResp == 0 && form.nextParmExpected == 15, 3000);
		Pump(100);
		return form;
	}

	public static void PumpUntil(Func<bool> done, int ms)
	{
		Stopwatch watch = Stopwatch.StartNew();
		// On timeout this returns quietly; the caller's asserts report the failure.
		while (!done() && watch.ElapsedMilliseconds < ms) {
			Application.DoEvents();
			System.Threading.Thread.Sleep(5);
		}
	}

	public static void Pump(int ms)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (watch.ElapsedMilliseconds < ms) {
			Application.DoEvents();
			System.Threading.Thread.Sleep(5);
		}
	}

	public static T Get<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, Any).GetValue(o);
	}

	public static object Call(object o, string name, params object[] args)
	{
		return o.GetType().GetMethod(name, Any).Invoke(o, args);
	}

	public static void Click(object o, string handler)
	{
		// Handlers are always called with a null sender.
		Call(o, handler, null, EventArgs.Empty);
	}

	// what the modules received and sent, as the stand-in traces it (from character from on)
	public static string Trace(int from = 0)
	{
		// ReadWrite sharing lets the file be read while the writer still holds it open; a from
		// beyond the end throws.
		using (var s = new FileStream(TraceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			return new StreamReader(s).ReadToEnd().Substring(from);
	}

	// answer the next modal dialog of type T when it shows
	public static void WhenShown<T>(Action<T> answer) where T : Form
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += (sender, e) => {
			foreach (Form f in Application.OpenForms)
				if (f is T && f.Visible) {
					// Stopped before answering, so the dialog is answered only once even if
					// answering pumps messages.
					timer.Stop();
					timer.Dispose();
					answer((T)f);
					return;
				}
		};
		timer.Start();
	}
}
