/*
 * Reads a log file into the message box, optionally filtering its lines by include and exclude
 * keyword lists, collapsing repeated lines and highlighting include keywords. The constructor
 * creates the config folder and fills in a default log path. The search click handler drives the
 * whole flow: it trims the keyword lists, reads the file, filters, collapses, appends and then
 * colours. The keyword lists can be saved to and loaded from a text file with an "INCLUDE:" line
 * and an "EXCLUDE:" line, each holding semicolon-separated terms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LogSerializeForms
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Created in the constructor if absent, and used as the starting folder for both config
		/// dialogs.
		/// </summary>
		private string _str_config_dir = AppDomain.CurrentDomain.BaseDirectory + @"Config\";

		private string _str_log_file_dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ReadyFor\logs\vaultPlugin\";

		public Form1()
		{
			InitializeComponent();
			richTextBox_Message.DetectUrls = false;

			if (!Directory.Exists(_str_config_dir))
			{
				Directory.CreateDirectory(_str_config_dir);
			}

			try
			{
				// The file name ends with today's date formatted as yyyyMMdd, so each start points
				// at the current day's log.
				textBox_LogPath.Text = _str_log_file_dir + "filestation" + DateTime.Now.ToString("yyyyMMdd") + ".log";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Callers must pass a non-empty word, because IndexOf of an empty string matches at
		/// searchIndex and the loop would never advance. Matches do not overlap: for "aa" in "aaa",
		/// only the first two characters are coloured.
		/// </summary>
		private void SetWordColor(string word, Color color_text, Color color_back)
		{
			var searchIndex = 0;

			while (true)
			{
				var index = richTextBox_Message.Text.IndexOf(word, searchIndex, StringComparison.Ordinal);
				if (index == -1) break;

				richTextBox_Message.SelectionStart = index;
				richTextBox_Message.SelectionLength = word.Length;

				richTextBox_Message.SelectionColor = color_text;
				richTextBox_Message.SelectionBackColor = color_back;

				searchIndex = index + word.Length;
			}
		}

		/// <summary>
		/// Trims every line and drops blank ones, so {" a ", "", "b"} becomes {"a", "b"}.
		/// </summary>
		private string[] StringArrayRemakeArray(string[] string_array)
		{
			var list = new List<string>();

			for (var i = 0; i < string_array.Length; i++)
			{
				var item = string_array[i].Trim();

				if (item != "")
				{
					list.Add(item);
				}
			}

			return list.ToArray();
		}

		private void button_Search_Click(object sender, EventArgs e)
		{
			var log_file_path = textBox_LogPath.Text;

			if (log_file_path == "") return;

			var checkState_show_all = checkBox_ShowAll.CheckState;

			var str_array_include = StringArrayRemakeArray(textBox_KeyWord_Include.Lines);
			var str_array_exclude = StringArrayRemakeArray(textBox_KeyWord_Exclude.Lines);

			// Without ShowAll, the raw file is shown only when both lists are empty. With ShowAll,
			// only the include list matters, and filtering is skipped, but collapsing and
			// highlighting still apply.
			if (checkState_show_all != CheckState.Checked)
			{
				if (str_array_include.Length == 0 && str_array_exclude.Length == 0)
				{
					richTextBox_Message.Text = ReadFileAll(log_file_path);
					return;
				}
			}
			else
			{
				if (str_array_include.Length == 0)
				{
					richTextBox_Message.Text = ReadFileAll(log_file_path);
					return;
				}
			}

			// An unreadable file yields an empty array after a message box, and the method
			// returns, leaving the previous text in place.
			var str_lines = ReadFileLines(log_file_path);

			if (str_lines.Length == 0)
			{
				return;
			}

			richTextBox_Message.Clear();

			// Filters are applied one after the other and drop empty lines, so a kept line
			// contains at least one include term and no exclude term, matched case-sensitively.
			if (checkState_show_all != CheckState.Checked)
			{
				if (str_array_include.Length != 0)
				{
					var list = new List<string>();

					for (var i = 0; i < str_lines.Length; i++)
					{
						var line = str_lines[i];

						if (line != "")
						{
							if (IsArrayInLine(line, str_array_include))
							{
								list.Add(line);
							}
						}

					}

					str_lines = list.ToArray();
				}

				if (str_array_exclude.Length != 0)
				{
					var list = new List<string>();

					for (var i = 0; i < str_lines.Length; i++)
					{
						var line = str_lines[i];

						if (line != "")
						{
							if (!IsArrayInLine(line, str_array_exclude))
							{
								list.Add(line);
							}
						}

					}

					str_lines = list.ToArray();
				}
			}

			// hide_verbose

			var sub_string_start_index = 0;
			// An empty or unparsable value leaves the index at 0, which turns collapsing off.
			if (checkBox_hide_verbose.CheckState == CheckState.Checked)
			{
				try
				{
					if (textBox_verbose_char.Text != "")
					{
						sub_string_start_index = int.Parse(textBox_verbose_char.Text);
					}
				}
				catch (Exception)
				{
					sub_string_start_index = 0;
				}
			}


			var str_pre = "";
			var str_cur = "";
			for (var i = 0; i < str_lines.Length; i++)
			{
				str_cur = str_lines[i];

				// A line is skipped when it has the same length as the last shown line and
				// identical text from the index onward. With an index of 20, lines that differ
				// only in their first 20 characters show once. str_pre changes only on shown
				// lines, so a run collapses to its first line.
				if (sub_string_start_index != 0)
				{
					if (str_pre == "")
					{
						str_pre = str_cur;
					}
					else
					{
						if (str_cur.Length < sub_string_start_index)
						{
							str_pre = str_cur;
						}
						else if (str_pre.Length < sub_string_start_index)
						{
							str_pre = str_cur;
						}
						else if (str_cur.Length != str_pre.Length)
						{
							str_pre = str_cur;
						}
						else
						{
							if (str_cur.Substring(sub_string_start_index) == str_pre.Substring(sub_string_start_index))
							{
								continue;
							}
							else
							{
								str_pre = str_cur;
							}
						}
					}
				}
				

				richTextBox_Message.AppendText(str_cur + "\r\n");
			}

			// Runs after all lines are appended, because SetWordColor searches the box's final
			// text.
			if (checkBox_High_Light.CheckState == CheckState.Checked)
			{
				for (var i = 0; i < str_array_include.Length; i++)
				{
					if (str_array_include[i].Length != 0)
					{
						SetWordColor(str_array_include[i], Color.White, Color.BlueViolet);
					}
				}
			}
		}


		private string ReadFileAll(string filePath)
		{
			try
			{
				// FileShare.ReadWrite allows opening a log that another process still has open for
				// writing.
				using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (var streamReader = new StreamReader(fileStream))
				{
					return streamReader.ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				// The empty result clears the message box.
				return "";
			}
		}

		private string[] ReadFileLines(string filePath)
		{
			var lines = new List<string>();
			try
			{
				using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (var streamReader = new StreamReader(fileStream))
				{
					string line;
					// ReadLine strips line terminators, and the search handler adds "\r\n" back
					// when appending.
					while ((line = streamReader.ReadLine()) != null)
					{
						lines.Add(line);
					}
				}
				return lines.ToArray();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return new string[0];
			}
		}

		private bool IsArrayInLine(string line, string[] str_array)
		{
			for (var i = 0; i < str_array.Length; i++)
			{
				// Returns at the first term found; an empty term array gives false.
				if (line.Contains(str_array[i]))
				{
					return true;
				}
			}

			return false;
		}

		private string GetSaveDialog()
		{
			var file_dialog = new SaveFileDialog();
			file_dialog.Title = "保存配置";
			file_dialog.DefaultExt = "txt";
			file_dialog.Filter = "文本文件 (*.txt)|*.txt|所有文件 (*.*)|*.*";
			file_dialog.InitialDirectory = _str_config_dir;
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				return file_dialog.FileName;
			}

			return "";
		}

		private string GetOpenDialog(string title, string filter, string path)
		{
			var file_dialog = new OpenFileDialog();
			file_dialog.Title = title;
			file_dialog.Filter = filter;
			file_dialog.InitialDirectory = path;
			if (file_dialog.ShowDialog() == DialogResult.OK)
			{
				return file_dialog.FileName;
			}

			return "";
		}

		/// <summary>
		/// Leading empty entries add no separator, but later ones do: {"", "a", "b"} gives "a;b",
		/// while {"a", "", "b"} gives "a;;b".
		/// </summary>
		private string MakeArrayToString(string[] str_array)
		{
			var result = "";

			for (var i = 0; i < str_array.Length; i++)
			{
				if (result.Length != 0)
				{
					result = result + ";";
				}

				result = result + str_array[i];
			}

			return result;
		}

		/// <summary>
		/// A term containing ';' cannot round-trip and comes back as two terms.
		/// </summary>
		private string[] MakeStringToArray(string str)
		{
			return str.Split(';');
		}

		private void button_Load_Config_Click(object sender, EventArgs e)
		{
			var st_filePath = GetOpenDialog("选择配置", "所有配置 (*.*)|*.*", _str_config_dir);
			if (st_filePath == null || st_filePath == "")
			{
				return;
			}

			var lines = ReadFileLines(st_filePath);

			var str_array_include = new string[0];
			var str_array_exclude = new string[0];

			for (var i = 0; i < lines.Length; i++)
			{
				var line = lines[i];
				// A later line with the same prefix overwrites the earlier one.
				if (line.StartsWith("INCLUDE:"))
				{
					line = line.Substring("INCLUDE:".Length);
					str_array_include = MakeStringToArray(line);
				}
				else if (line.StartsWith("EXCLUDE:"))
				{
					line = line.Substring("EXCLUDE:".Length);
					str_array_exclude = MakeStringToArray(line);
				}
			}

			// Split returns at least one element, so this only triggers when neither prefix line
			// exists. In that case the current keywords are kept.
			if (str_array_include.Length == 0 && str_array_exclude.Length == 0)
			{
				return;
			}

			textBox_KeyWord_Include.Clear();
			textBox_KeyWord_Exclude.Clear();

			for (var i = 0; i < str_array_include.Length; i++)
			{
				var item = str_array_include[i].Trim();
				if (item != "")
				{
					textBox_KeyWord_Include.AppendText(item + "\r\n");
				}
			}

			for (var i = 0; i < str_array_exclude.Length; i++)
			{
				var item = str_array_exclude[i].Trim();
				if (item != "")
				{
					textBox_KeyWord_Exclude.AppendText(item + "\r\n");
				}
			}
		}

		private void button_Save_Config_Click(object sender, EventArgs e)
		{
			var str_array_include = textBox_KeyWord_Include.Lines;
			var str_array_exclude = textBox_KeyWord_Exclude.Lines;

			// An empty TextBox gives zero Lines, but whitespace-only lines still count and are
			// saved.
			if (str_array_include.Length == 0 && str_array_exclude.Length == 0)
			{
				return;
			}

			var st_save_path = GetSaveDialog();
			if (st_save_path == null || st_save_path == "")
			{
				return;
			}

			var st_include = MakeArrayToString(str_array_include);
			var st_exclude = MakeArrayToString(str_array_exclude);

			// Writes exactly the two prefixed lines that the load handler parses.
			File.WriteAllText(st_save_path, "INCLUDE:" + st_include + "\r\nEXCLUDE:" + st_exclude);
		}

		private void button_Select_Log_File_Click(object sender, EventArgs e)
		{
			var st_filePath = GetOpenDialog("选择日志", "所有日志 (*.*)|*.*", _str_log_file_dir);
			if (st_filePath == null || st_filePath == "")
			{
				return;
			}

			textBox_LogPath.Text = st_filePath;
		}
	}
}
