using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FlightPlan.Tests
{
	/// <summary>
	/// Creates the main form as the program does, reaches its private members by reflection and
	/// answers the modal dialogs (message boxes included) that a job opens.
	/// </summary>
	internal static class TestHelpers
	{
		[DllImport("__Internal")]
		static extern int mono_runtime_set_main_args(int argc, string[] argv);

		static TestHelpers()
		{
			// Under dotnet test Application.StartupPath is the test host's folder in the SDK; Mono
			// takes it from argv[0], so point that at FlightPlan.exe beside the tests, where the
			// build copies FixDB.sql.
			string[] args = Environment.GetCommandLineArgs();
			args[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FlightPlan.exe");
			mono_runtime_set_main_args(args.Length, args);
		}

		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static object Get(object o, string name)
		{
			Type t = o as Type ?? o.GetType();
			object target = o is Type ? null : o;
			for (; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, All);
				if (f != null) return f.GetValue(target);
				PropertyInfo p = t.GetProperty(name, All);
				if (p != null) return p.GetValue(target, null);
			}
			throw new MissingMemberException(name);
		}

		public static T Get<T>(object o, string name) { return (T)Get(o, name); }

		public static void Set(object o, string name, object value)
		{
			Type t = o as Type ?? o.GetType();
			object target = o is Type ? null : o;
			for (; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, All);
				if (f != null) { f.SetValue(target, value); return; }
				PropertyInfo p = t.GetProperty(name, All);
				if (p != null) { p.SetValue(target, value, null); return; }
			}
			throw new MissingMemberException(name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			Type t = o as Type ?? o.GetType();
			object target = o is Type ? null : o;
			for (; t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(All))
					if (m.Name == name && m.GetParameters().Length == args.Length)
					{
						try { return m.Invoke(target, args); }
						catch (TargetInvocationException e) { throw e.InnerException; }
					}
			throw new MissingMethodException(name);
		}

		/// <summary>The main form, created and shown as Main does, so its Load runs.</summary>
		public static frmFlightPlan NewForm(params string[] args)
		{
			frmFlightPlan form = new frmFlightPlan(args);
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Clicks a toolbar button the way the toolbar does.</summary>
		public static void Click(frmFlightPlan form, string buttonName)
		{
			ToolBar bar = Get<ToolBar>(form, "toolBar1");
			ToolBarButton button = bar.Buttons[buttonName];
			if (button.Style == ToolBarButtonStyle.ToggleButton)
				button.Pushed = !button.Pushed;
			Call(form, "toolBar1_ButtonClick", bar, new ToolBarButtonClickEventArgs(button));
		}

		/// <summary>The texts of the message boxes answered so far.</summary>
		public static readonly List<string> Messages = new List<string>();

		/// <summary>
		/// Runs action while every modal window that opens is handed to answer, which fills it in
		/// and returns how it closes. A message box is answered with the result given for it, or
		/// OK; its text is kept in Messages.
		/// </summary>
		public static void WithDialogs(Action action, Func<Form, DialogResult> answer = null, DialogResult messageBoxResult = DialogResult.OK)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			HashSet<Form> seen = new HashSet<Form>();
			Exception failure = null;
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(EnumerateForms()))
				{
					if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
					seen.Add(f);
					Form dialog = f;
					// Posted, so that a message box the answer opens is answered by a later tick.
					dialog.BeginInvoke((Action)delegate
					{
						DialogResult r;
						if (dialog.GetType().FullName.Contains("MessageBox"))
						{
							Messages.Add(MessageText(dialog));
							r = messageBoxResult;
						}
						else
						{
							try { r = answer != null ? answer(dialog) : DialogResult.Cancel; }
							catch (Exception e) { failure = failure ?? e; r = DialogResult.Cancel; }
						}
						if (r != DialogResult.None)
							dialog.DialogResult = r;
					});
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			// A failed assertion inside an answer closes that dialog and fails the test here.
			if (failure != null)
				throw failure;
		}

		/// <summary>Whether the dialog that OKStaysOpen clicked was still open once the click was over.</summary>
		public static bool OpenAfterOK;

		/// <summary>An answer: clicks the dialog's OK button as the user does, then notes OpenAfterOK and cancels it.</summary>
		public static DialogResult OKStaysOpen(Form f)
		{
			bool closed = false;
			// Mono raises FormClosed as soon as OK is handed to the form, though it hides it later.
			f.FormClosed += delegate { closed = true; };
			Get<Button>(f, "button1").PerformClick();
			OpenAfterOK = false;
			f.BeginInvoke((Action)delegate { OpenAfterOK = f.Visible && !closed; f.DialogResult = DialogResult.Cancel; });
			return DialogResult.None;
		}

		static IEnumerable<Form> EnumerateForms()
		{
			foreach (Form f in Application.OpenForms)
				yield return f;
		}

		static string MessageText(Form f)
		{
			foreach (FieldInfo fi in f.GetType().GetFields(All))
				if (fi.FieldType == typeof(string) && fi.Name.ToLower().Contains("text"))
					return (string)fi.GetValue(f);
			return f.Text;
		}
	}
}
