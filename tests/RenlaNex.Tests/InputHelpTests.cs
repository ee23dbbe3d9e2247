/*
 * Tests input-language switching, the on-screen keyboard, help, the About dialog and the language
 * link by driving FormLearningModeWrite and FormAbout through the helpers field and call, which
 * take a member's name. Where a handler shows a message box, a No or Yes answer from answer is set
 * up before the call. Fake programs are small shell scripts placed in a per-test folder. Each
 * script appends its argument to a file, and the tests count that file's lines. PATH or
 * MONO_HELP_VIEWER points the program at these scripts and is restored in a finally block.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ET_Learning;
using Xunit;

namespace RenlaNex.Tests
{
	/// <summary>
	/// Input language, on-screen keyboard, help, About and the language links of the learning form.
	/// </summary>
	public class InputHelpTests : TestHome
	{
		/// <summary>
		/// The Guid makes the folder unique to each test instance. It holds the scripts and their
		/// output files, and Dispose deletes it.
		/// </summary>
		private readonly string bin = Path.Combine(Path.GetTempPath(), "renlanex-bin-" + Guid.NewGuid().ToString("N"));

		public InputHelpTests()
		{
			installShipped();
			Directory.CreateDirectory(bin);
		}

		[Fact]
		public void TheThaiAnswerBoxAsksOnceASessionAndThaiGermanNeverAsks()
		{
			// The flag is static, so an earlier test could have left it set; it is cleared first.
			LearningMode.thaiInstallCancelled = false;
			FormLearningModeWrite form = new FormLearningModeWrite();
			field<RadioButton>(form, "rbThaiGerman").Checked = true;
			// With Thai to German the answer box asks nothing, so no answer is used and prompt
			// returns null.
			Assert.Null(prompt(form));

			field<RadioButton>(form, "rbGermanThai").Checked = true;
			// A question here shows that no Thai input language is installed. Answering No sets
			// the flag, so the next click asks nothing.
			Assert.NotNull(prompt(form));
			Assert.True(LearningMode.thaiInstallCancelled);
			Assert.Null(prompt(form));
		}

		/// <summary>
		/// Enters the answer box and answers No to the message box it shows: its buttons, else null.
		/// </summary>
		private static string prompt(FormLearningModeWrite form)
		{
			// The answer is set up before the click because MessageBox.Show blocks until it is
			// answered. Its timer is stopped afterwards, so an unused answer does not act on a
			// later box.
			MessageBoxAnswer no = answer("No");
			call(form, "tbAnswer_Click", form, EventArgs.Empty);
			field<System.Windows.Forms.Timer>(no, "timer").Stop();
			return no.Text;
		}

		[Fact]
		public void OnlyTheUsersOwnChangeOfInputLanguageIsStored()
		{
			FormLearningModeWrite form = new FormLearningModeWrite();
			InputLanguageChangedEventArgs change = new InputLanguageChangedEventArgs(InputLanguage.CurrentInputLanguage, 0);
			ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(LearningMode).Assembly
				.GetType("ET_Learning.Properties.Settings").GetProperty("Default").GetValue(null);
			// 1 serves as a marker value: it must survive a change that the program made itself,
			// that is, while languageChange is true.
			settings["chosenInputLanguage"] = 1;
			field<SetInputLanguage>(form, "inputLanguage").languageChange = true;
			call(form, "FormLearningModeWrite_InputLanguageChanged", form, change);
			Assert.Equal(1, settings["chosenInputLanguage"]);

			field<SetInputLanguage>(form, "inputLanguage").languageChange = false;
			call(form, "FormLearningModeWrite_InputLanguageChanged", form, change);
			Assert.Equal(InputLanguage.CurrentInputLanguage.Culture.LCID, settings["chosenInputLanguage"]);
		}

		[Fact]
		public void TheKeyboardStartsOnceUntilTheTemporaryMenuShowsItAgain()
		{
			string started = Path.Combine(bin, "started");
			script("osk", started);
			string path = Environment.GetEnvironmentVariable("PATH");
			// bin comes first, so Process.Start("osk") finds the script; the ':' separator assumes
			// a Unix PATH.
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try
			{
				LearningMode.sessionSettings.UseScreenKeyboard = true;
				OnScreenKeyboard.counter = 0;
				FormLearningModeWrite form = new FormLearningModeWrite();
				form.Show();
				field<RadioButton>(form, "rbGermanThai").Checked = true;
				call(form, "tbAnswer_Click", form, EventArgs.Empty);
				// counter goes from 0 to 1 to 2, so these two clicks start the keyboard only once.
				call(form, "tbAnswer_Click", form, EventArgs.Empty);

				ToolStripMenuItem menu = field<ToolStripMenuItem>(form, "onScreenKeyboardToolStripMenuItem");
				// Each change of the menu's check may show a message box, so a No is set up before
				// each one.
				answer("No");
				menu.Checked = false;
				answer("No");
				menu.Checked = true;
				call(form, "tbAnswer_Click", form, EventArgs.Empty);
				// The re-checked menu lets the third click start the keyboard again, which gives
				// exactly two starts. lines also waits a moment, so a third start would be
				// counted.
				Assert.Equal(2, lines(started, 2));
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}

		[Fact]
		public void HelpHandsTheHelpFileBesideTheProgramToTheViewer()
		{
			string opened = Path.Combine(bin, "opened");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", script("viewer", opened));
			try
			{
				call(new FormLearningModeWrite(), "helpToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal(1, lines(opened, 1));
				string helpFile = File.ReadAllText(opened).Trim();
				Assert.Equal(Path.Combine(Application.StartupPath, Application.ProductName + ".chm"), helpFile);
				// Under the test runner ProductName is the runner's; the program's own is RenlaNex.
				Assert.True(new FileInfo(Path.Combine(Application.StartupPath, "RenlaNex.chm")).Length > 0);
				// Application.ProductName differs under the test runner, so the program's product
				// is read from its assembly attribute.
				Assert.Equal("RenlaNex", typeof(LearningMode).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
			}
		}

		[Fact]
		public void AboutShowsProductVersionAndTheTwoTexts()
		{
			FormAbout about = new FormAbout();
			Assert.Equal("About ET Learning", about.Text);
			Assert.Equal(Application.ProductName + " " + Application.ProductVersion, field<Label>(about, "lblProduct").Text);
			Assert.StartsWith("Development: JalbeTec", field<Label>(about, "lblDevelopment").Text);
			Assert.StartsWith("Production: JalbeTec", field<Label>(about, "lblProduction").Text);
		}

		[Fact]
		public void TheLanguageLinkOpensTheSettingsWithTheLanguageSelected()
		{
			FormLearningModeWrite form = new FormLearningModeWrite();
			form.Show();
			string selected = null;
			// The link call does not return while the settings form is open. A 50 ms UI timer
			// therefore reads the selection and closes that form, which lets the call return.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				FormRenlaNexSettings settings = Application.OpenForms.OfType<FormRenlaNexSettings>().FirstOrDefault();
				if (settings != null && settings.Visible)
				{
					timer.Stop();
					selected = field<TextBox>(settings, "tbMyLanguage").SelectedText;
					settings.Close();
				}
			};
			timer.Start();
			LinkLabel link = field<LinkLabel>(form, "linkUserLanguage1");
			call(form, "linkUserLanguage_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0]));
			// German is the default value of the MyLanguage setting.
			Assert.Equal("German", selected);
		}

		public override void Dispose()
		{
			base.Dispose();
			Directory.Delete(bin, true);
		}

		/// <summary>
		/// An executable script in bin that appends its argument to the given file.
		/// </summary>
		private string script(string name, string log)
		{
			string file = Path.Combine(bin, name);
			// The script appends its first argument as a line; chmod makes it executable so
			// Process.Start can run it.
			File.WriteAllText(file, "#!/bin/sh\necho \"$1\" >> " + log + "\n");
			Process.Start("chmod", "+x " + file).WaitForExit();
			return file;
		}

		/// <summary>
		/// The number of lines in the file once it has the expected number (or after 5 s), and a
		/// moment later, so that a start too many is counted too.
		/// </summary>
		private static int lines(string file, int expected)
		{
			// The loop polls up to 50 times at 100 ms, about 5 s, until the file has the expected
			// number of lines. The extra 300 ms lets a start too many show up as well.
			for (int i = 0; i < 50 && (!File.Exists(file) || File.ReadAllLines(file).Length < expected); i++)
			{
				Thread.Sleep(100);
			}
			Thread.Sleep(300);
			return File.Exists(file) ? File.ReadAllLines(file).Length : 0;
		}
	}
}
