/*
 * Drives the log viewer form through its private controls, reached by reflection, by setting text
 * and check boxes and clicking buttons. Each test gets a fresh, shown form and its own temp
 * folder, and both are removed in Dispose. Click answers any modal window a button opens, using a
 * timer that ticks while that window pumps messages. Search writes a log file, fills the path and
 * keyword boxes, presses Search and returns the message box text for comparison.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LogSerializeForms.Tests
{
	public class Form1Tests : IDisposable
	{
		private readonly Form1 _form = new Form1();
		/// <summary>
		/// A random folder name keeps test files apart across runs; Dispose deletes it with all its
		/// contents.
		/// </summary>
		private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public Form1Tests()
		{
			Directory.CreateDirectory(_dir);
			// Showing the form raises its Load event, which the start-up test depends on.
			_form.Show();
		}

		public void Dispose()
		{
			_form.Dispose();
			Directory.Delete(_dir, true);
		}

		private T Get<T>(string name)
		{
			// A misspelt field name makes GetField return null, so the call throws instead of
			// returning a default.
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
		}

		// Clicks the button; a dialog it opens is answered with the path (a message box with null). Returns whether one opened.
		private bool Click(string button, string answer_path = null)
		{
			var answered = false;
			// This Forms timer ticks on the UI thread, so it runs inside the modal loop while
			// PerformClick below is still blocked. If no window opens, PerformClick returns within
			// 300 ms, the timer is disposed before it ticks, and answered stays false.
			var timer = new Timer { Interval = 300 };
			timer.Tick += (sender, e) =>
			{
				timer.Stop();
				// The modal window is taken to be the last entry in OpenForms.
				var dialog = Application.OpenForms[Application.OpenForms.Count - 1];
				if (answer_path != null)
				{
					// Breadth-first walk that puts the path into every editable drop-down combo
					// box, at any depth.
					var queue = new Queue<Control>(dialog.Controls.Cast<Control>());
					while (queue.Count != 0)
					{
						var control = queue.Dequeue();
						if (control is ComboBox combo && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = answer_path;
						foreach (Control child in control.Controls) queue.Enqueue(child);
					}
				}
				answered = true;
				((Button)dialog.AcceptButton).PerformClick();
			};
			timer.Start();
			Get<Button>(button).PerformClick();
			timer.Dispose();
			return answered;
		}

		private string Search(string log, string include = "", string exclude = "")
		{
			var log_path = Path.Combine(_dir, "app.log");
			File.WriteAllText(log_path, log);
			Get<TextBox>("textBox_LogPath").Text = log_path;
			Get<TextBox>("textBox_KeyWord_Include").Text = include;
			Get<TextBox>("textBox_KeyWord_Exclude").Text = exclude;
			Click("button_Search");
			return Get<RichTextBox>("richTextBox_Message").Text;
		}

		private const string Log = "10:01 ERROR disk full\r\n10:02 ERROR net down\r\n\r\n10:03 INFO upload done\r\n10:04 INFO idle\r\n";

		[Fact]
		public void Start_ShowsTitleTodaysLogPathAndMakesConfigFolder()
		{
			Assert.Equal("Zoo Log Analyzer", _form.Text);
			Assert.EndsWith("filestation" + DateTime.Now.ToString("yyyyMMdd") + ".log", Get<TextBox>("textBox_LogPath").Text);
			Assert.True(Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Config\"));
		}

		[Fact]
		public void Select_PutsChosenLogInLogPath()
		{
			var log_path = Path.Combine(_dir, "chosen.log");
			File.WriteAllText(log_path, Log);

			Assert.True(Click("button_Select_Log_File", log_path));

			Assert.Equal(log_path, Get<TextBox>("textBox_LogPath").Text);
		}

		[Fact]
		public void Search_ShowsLinesWithAnIncludeAndNoExcludeWord_OrTheWholeFileWithoutKeywords()
		{
			// Include ERROR or upload and exclude disk: the disk line is dropped, the net and
			// upload lines are kept, and the blank line and idle line match no include word.
			Assert.Equal("10:02 ERROR net down\r\n10:03 INFO upload done\r\n", Search(Log, "ERROR\r\nupload", "disk"));
			Assert.Equal(Log, Search(Log));
		}

		[Fact]
		public void ShowAll_ShowsEveryLineUnfiltered()
		{
			Get<CheckBox>("checkBox_ShowAll").Checked = true;

			Assert.Equal(Log, Search(Log, "upload", "disk"));
		}

		[Fact]
		public void Light_ColoursEachIncludeWord()
		{
			Get<CheckBox>("checkBox_High_Light").Checked = true;
			var message = Get<RichTextBox>("richTextBox_Message");

			var text = Search(Log, "ERROR\r\nupload");

			foreach (var word in new[] { "ERROR", "upload" })
			{
				// Every occurrence of each word must be white, while the timestamp at the start is
				// not.
				for (var index = text.IndexOf(word); index != -1; index = text.IndexOf(word, index + 1))
				{
					message.Select(index, word.Length);
					Assert.Equal(Color.White, message.SelectionColor);
				}
			}
			message.Select(0, 5);
			Assert.NotEqual(Color.White, message.SelectionColor);
		}

		[Fact]
		public void HideVerbose_HidesRepeatsFromTheIndexOn_AndNothingForANonNumber()
		{
			const string log = "2026-12-10 10:00:01 tick\r\n2026-12-10 10:00:02 tick\r\n2026-12-10 10:00:03 tock\r\n";
			Get<CheckBox>("checkBox_hide_verbose").Checked = true;
			var index = Get<TextBox>("textBox_verbose_char");

			// The first 19 characters are the timestamp, so the second tick line repeats the text
			// from index 19 on and is hidden. The tock line differs there and is kept.
			index.Text = "19";
			Assert.Equal("2026-12-10 10:00:01 tick\r\n2026-12-10 10:00:03 tock\r\n", Search(log, "2026"));

			index.Text = "x";
			Assert.Equal(log, Search(log, "2026"));
		}

		[Fact]
		public void SaveCfg_WritesKeywordsThroughTheDialog_AndNothingWithoutKeywords()
		{
			var cfg_path = Path.Combine(_dir, "empty.txt");
			// With both keyword boxes empty, no dialog opens and no file is written.
			Assert.False(Click("button_Save_Config", cfg_path));
			Assert.False(File.Exists(cfg_path));

			cfg_path = Path.Combine(_dir, "keys.txt");
			Get<TextBox>("textBox_KeyWord_Include").Text = "a\r\nb";
			Get<TextBox>("textBox_KeyWord_Exclude").Text = "c";
			Assert.True(Click("button_Save_Config", cfg_path));

			// Include words are joined by semicolons, and the two sections are separated by CRLF.
			Assert.Equal("INCLUDE:a;b\r\nEXCLUDE:c", File.ReadAllText(cfg_path));
		}

		[Fact]
		public void LoadCfg_ReplacesKeywordsWithTrimmedWords_AndKeepsThemForAFileWithoutKeywordLines()
		{
			var include = Get<TextBox>("textBox_KeyWord_Include");
			var exclude = Get<TextBox>("textBox_KeyWord_Exclude");
			include.Text = "old";
			var cfg_path = Path.Combine(_dir, "other.txt");
			File.WriteAllText(cfg_path, "nothing here");
			Assert.True(Click("button_Load_Config", cfg_path));
			Assert.Equal("old", include.Text);

			cfg_path = Path.Combine(_dir, "keys.txt");
			// Spaces are trimmed and empty entries are dropped, and each word is written back
			// followed by CRLF.
			File.WriteAllText(cfg_path, "INCLUDE:x; y ;\r\nEXCLUDE:z");
			Assert.True(Click("button_Load_Config", cfg_path));

			Assert.Equal("x\r\ny\r\n", include.Text);
			Assert.Equal("z\r\n", exclude.Text);
		}

		[Fact]
		public void Search_ChangesNothingWithoutLogPath_AndReportsAMissingLog()
		{
			var message = Get<RichTextBox>("richTextBox_Message");
			message.Text = "before";
			Get<TextBox>("textBox_LogPath").Text = "";
			// With an empty path no window opens and the text is untouched. A missing file opens
			// one window and leaves the text empty.
			Assert.False(Click("button_Search"));
			Assert.Equal("before", message.Text);

			message.Text = "";
			Get<TextBox>("textBox_LogPath").Text = Path.Combine(_dir, "missing.log");
			Assert.True(Click("button_Search"));
			Assert.Equal("", message.Text);
		}
	}
}
