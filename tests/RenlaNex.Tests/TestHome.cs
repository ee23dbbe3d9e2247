using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ET_Learning;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenlaNex.Tests
{
	/// <summary>
	/// Every test class starts from here: the run has a HOME of its own (never the real one), and
	/// each test an empty data folder.
	/// </summary>
	public abstract class TestHome : IDisposable
	{
		protected readonly string DataFolder;

		protected TestHome()
		{
			if (!Environment.GetFolderPath(Environment.SpecialFolder.Personal).StartsWith(Path.GetTempPath()))
			{
				throw new InvalidOperationException("Run the tests with HOME set to a new temporary folder, as the README says.");
			}
			DataFolder = LearningMode.DataSourceFolder;
			if (Directory.Exists(DataFolder))
			{
				Directory.Delete(DataFolder, true);
			}
			LearningMode.thaiInstallCancelled = true;
			LearningMode.sessionSettings = new RenlaNexSettings();
			LearningMode.sessionSettings.Reset();
		}

		/// <summary>
		/// The data folder with the shipped word list and the empty log, as after a first start.
		/// </summary>
		protected void installShipped()
		{
			Directory.CreateDirectory(DataFolder);
			File.Copy(Path.Combine(Application.StartupPath, "RenlaNex_Vocabulary.xml"), Path.Combine(DataFolder, "RenlaNex_Vocabulary.xml"), true);
			File.Copy(Path.Combine(Application.StartupPath, "RenlaNexLog.mdb"), Path.Combine(DataFolder, "RenlaNexLog.mdb"), true);
		}

		public virtual void Dispose()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				form.Dispose();
			}
		}

		/// <summary>
		/// A private or protected member of the program's object.
		/// </summary>
		public static T field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo info = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (info != null)
				{
					return (T)info.GetValue(owner);
				}
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		public static object call(object owner, string name, params object[] args)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo info = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (info != null)
				{
					return info.Invoke(owner, args);
				}
			}
			throw new MissingMethodException(owner.GetType().Name, name);
		}

		/// <summary>
		/// Answers the next message box with the button of the given text, and records its text.
		/// </summary>
		protected static MessageBoxAnswer answer(string button)
		{
			return new MessageBoxAnswer(button);
		}
	}

	public class MessageBoxAnswer
	{
		public string Text;
		/// <summary>
		/// The message of the box (Mono draws it, so it is no control's text).
		/// </summary>
		public string Message;
		private readonly Timer timer = new Timer { Interval = 50 };

		public MessageBoxAnswer(string button)
		{
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form.GetType().Name.Contains("MessageBox"))
					{
						timer.Stop();
						Text = string.Join("\n", form.Controls.Cast<Control>().Select(c => c.Text));
						Message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
						foreach (Control control in form.Controls)
						{
							if (control is Button && control.Text.Replace("&", "") == button)
							{
								((Button)control).PerformClick();
							}
						}
					}
				}
			};
			timer.Start();
		}

		public bool Shown
		{
			get { return Text != null; }
		}
	}
}
