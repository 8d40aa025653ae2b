using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using P3GUITest;
using XTHardwareConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XTHardwareConfig.Tests
{
	/// <summary>
	/// Runs the program's form on the tests' one UI thread, in a new working folder holding the
	/// files that ship with the program, and answers its dialogs as a user would: the login
	/// dialog from Logins (the README account when empty), each message box with the next of
	/// Answers (its first button when empty).
	/// </summary>
	public sealed class App
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "xthw-" + Guid.NewGuid().ToString("N"));
		public readonly List<string> Messages = new List<string>();
		public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
		/// <summary>User ID, password and new password ("" for none); null answers Quit.</summary>
		public readonly Queue<string[]> Logins = new Queue<string[]>();
		public readonly List<string> Dialogs = new List<string>();
		public Action<FormHWConfig> WhenShown;
		public FormHWConfig Form;
		private bool shown;

		/// <summary>Work for the one UI thread that shows every test's forms, as the program has one.</summary>
		private static BlockingCollection<Action> ui;

		public static void Run(Action<App> body, params string[] leaveOut)
		{
			App app = new App();
			Exception error = null;
			ManualResetEventSlim done = new ManualResetEventSlim();
			if (ui == null)
				ui = StartUiThread();
			ui.Add(() =>
			{
				string before = Directory.GetCurrentDirectory();
				Directory.CreateDirectory(app.Folder);
				string shipped = Path.GetDirectoryName(typeof(FormHWConfig).Assembly.Location);
				foreach (string file in Directory.GetFiles(shipped, "*.xml").Where(f => !leaveOut.Contains(Path.GetFileName(f))))
					File.Copy(file, Path.Combine(app.Folder, Path.GetFileName(file)));
				Directory.SetCurrentDirectory(app.Folder);
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 50;
				timer.Tick += (s, e) => app.Answer();
				timer.Start();
				try { body(app); }
				catch (Exception e) { error = e; }
				finally
				{
					timer.Dispose();
					if (app.Form != null && !app.Form.IsDisposed)
						app.Form.Dispose();
					Directory.SetCurrentDirectory(before);
					Directory.Delete(app.Folder, true);
					done.Set();
				}
			});
			if (!done.Wait(TimeSpan.FromMinutes(1)))
			{
				ui = null;   // the next test gets a UI thread of its own
				throw new TimeoutException("The form did not finish.");
			}
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		private static BlockingCollection<Action> StartUiThread()
		{
			BlockingCollection<Action> work = new BlockingCollection<Action>();
			Thread thread = new Thread(() =>
			{
				foreach (Action test in work.GetConsumingEnumerable())
					test();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;   // a form that never closes fails its test, not the whole run
			thread.Start();
			return work;
		}

		/// <summary>Builds and shows the form as Main does, logging in on the way.</summary>
		public void Start()
		{
			Form = new FormHWConfig();
			Form.Show();
		}

		/// <summary>Runs the program's own Main, which returns when the program ends.</summary>
		public void Main(params string[] args)
		{
			typeof(FormHWConfig).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
		}

		public T Get<T>(string field)
		{
			return (T)typeof(FormHWConfig).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void Click(string button)
		{
			Get<Button>(button).PerformClick();
		}

		public void Tick(string checkBox, bool value)
		{
			Get<CheckBox>(checkBox).Checked = value;
		}

		public void Type(string control, string text)
		{
			Get<Control>(control).Text = text;
		}

		public void Select(string comboBox, string item)
		{
			Get<ComboBox>(comboBox).SelectedItem = item;
		}

		/// <summary>
		/// Clicks the control on the X display with xdotool while the given keys are held down,
		/// and lets the form handle what follows.
		/// </summary>
		public void ClickHolding(string control, params string[] keys)
		{
			string down = string.Join(" ", keys.Select(k => "keydown " + k));
			string up = string.Join(" ", keys.Reverse().Select(k => "keyup " + k));
			System.Diagnostics.Process xdotool = Xdotool(control, string.Format("{0} sleep 0.2 click 1 sleep 0.2 {1}", down, up));
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!xdotool.HasExited && DateTime.Now < end)
				Pump(50);
			Stop(xdotool);
			Pump(300);
		}

		/// <summary>
		/// Clicks the control and then presses a key on the X display, leaving both to the
		/// program's own message loop, and runs then when that has had time to handle them.
		/// </summary>
		public void ClickAndPress(string control, string key, Action then)
		{
			System.Diagnostics.Process xdotool = Xdotool(control, "click 1 sleep 0.2 key " + key);
			System.Windows.Forms.Timer later = new System.Windows.Forms.Timer();
			later.Interval = 2000;
			later.Tick += (s, e) =>
			{
				later.Dispose();
				Stop(xdotool);
				then();
			};
			later.Start();
		}

		/// <summary>
		/// Starts xdotool on the middle of the control. No --sync: xdotool waits forever for a
		/// move to the middle of the screen.
		/// </summary>
		private System.Diagnostics.Process Xdotool(string control, string then)
		{
			Control target = Get<Control>(control);
			System.Drawing.Point at = target.PointToScreen(new System.Drawing.Point(target.Width / 2, target.Height / 2));
			string command = string.Format("mousemove {0} {1} sleep 0.3 {2}", at.X, at.Y, then);
			return System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", command) { UseShellExecute = false });
		}

		/// <summary>Ends an xdotool that hangs, so that it holds neither keys nor the test run.</summary>
		private static void Stop(System.Diagnostics.Process xdotool)
		{
			if (!xdotool.HasExited)
				xdotool.Kill();
		}

		private static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public string Text(string control)
		{
			return Get<Control>(control).Text;
		}

		public string Read(string file)
		{
			return File.ReadAllText(Path.Combine(Folder, file));
		}

		public void Write(string file, string text)
		{
			File.WriteAllText(Path.Combine(Folder, file), text);
		}

		public string Log
		{
			get { return Read("AXTConfig.log"); }
		}

		private void Answer()
		{
			Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
			foreach (Form dialog in open)
			{
				if (dialog is FormHWConfig)
				{
					if (Form == null)
						Form = (FormHWConfig)dialog;
					if (!shown && WhenShown != null && open.Length == 1)
					{
						shown = true;
						WhenShown(Form);
					}
				}
				else if (dialog is Password)
					LogIn(dialog, Logins.Count > 0 ? Logins.Dequeue() : new[] { "service", "xtconfig", "" });
				else if (dialog.GetType().Name == "MessageBoxForm")
				{
					Button[] buttons = ((Button[])Private(dialog, "buttons")).Where(b => b != null && b.Visible).ToArray();
					Button button = Answers.Count == 0 ? buttons.FirstOrDefault()
						: buttons.FirstOrDefault(b => b.Text.Replace("&", "") == Answers.Peek().ToString());
					if (button == null)
						continue;   // not laid out yet
					Messages.Add((string)Private(dialog, "msgbox_text"));
					if (Answers.Count > 0)
						Answers.Dequeue();
					button.PerformClick();
				}
				else
				{
					Dialogs.Add(dialog.Text);
					dialog.DialogResult = DialogResult.OK;
				}
			}
		}

		private static object Private(Form messageBox, string field)
		{
			return messageBox.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
		}

		private static void LogIn(Form dialog, string[] login)
		{
			if (login == null)
			{
				Find<Button>(dialog, "Quit").PerformClick();
				return;
			}
			TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
			boxes[0].Text = login[0];
			boxes[1].Text = login[1];
			Find<CheckBox>(dialog, "Change password").Checked = login[2] != "";
			boxes[2].Text = login[2];
			Find<Button>(dialog, "OK").PerformClick();
		}

		private static T Find<T>(Form dialog, string text) where T : Control
		{
			return dialog.Controls.OfType<T>().First(c => c.Text == text);
		}
	}
}
