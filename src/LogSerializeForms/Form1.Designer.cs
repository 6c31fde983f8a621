namespace LogSerializeForms
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_LogPath = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_KeyWord_Include = new System.Windows.Forms.TextBox();
			this.button_Search = new System.Windows.Forms.Button();
			this.textBox_KeyWord_Exclude = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.richTextBox_Message = new System.Windows.Forms.RichTextBox();
			this.button_Load_Config = new System.Windows.Forms.Button();
			this.button_Save_Config = new System.Windows.Forms.Button();
			this.button_Select_Log_File = new System.Windows.Forms.Button();
			this.checkBox_ShowAll = new System.Windows.Forms.CheckBox();
			this.checkBox_High_Light = new System.Windows.Forms.CheckBox();
			this.checkBox_hide_verbose = new System.Windows.Forms.CheckBox();
			this.textBox_verbose_char = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Log Path";
			// 
			// textBox_LogPath
			// 
			this.textBox_LogPath.AllowDrop = true;
			this.textBox_LogPath.Location = new System.Drawing.Point(71, 6);
			this.textBox_LogPath.Name = "textBox_LogPath";
			this.textBox_LogPath.Size = new System.Drawing.Size(887, 21);
			this.textBox_LogPath.TabIndex = 1;
			this.textBox_LogPath.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(111, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Key Word Include";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(697, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(47, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "Message";
			// 
			// textBox_KeyWord_Include
			// 
			this.textBox_KeyWord_Include.Location = new System.Drawing.Point(14, 61);
			this.textBox_KeyWord_Include.Multiline = true;
			this.textBox_KeyWord_Include.Name = "textBox_KeyWord_Include";
			this.textBox_KeyWord_Include.Size = new System.Drawing.Size(295, 254);
			this.textBox_KeyWord_Include.TabIndex = 4;
			// 
			// button_Search
			// 
			this.button_Search.Location = new System.Drawing.Point(1045, 4);
			this.button_Search.Name = "button_Search";
			this.button_Search.Size = new System.Drawing.Size(75, 23);
			this.button_Search.TabIndex = 6;
			this.button_Search.Text = "Search";
			this.button_Search.UseVisualStyleBackColor = true;
			this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
			// 
			// textBox_KeyWord_Exclude
			// 
			this.textBox_KeyWord_Exclude.Location = new System.Drawing.Point(12, 338);
			this.textBox_KeyWord_Exclude.Multiline = true;
			this.textBox_KeyWord_Exclude.Name = "textBox_KeyWord_Exclude";
			this.textBox_KeyWord_Exclude.Size = new System.Drawing.Size(295, 254);
			this.textBox_KeyWord_Exclude.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(109, 323);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(101, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "Key Word Exclude";
			// 
			// richTextBox_Message
			// 
			this.richTextBox_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox_Message.Location = new System.Drawing.Point(315, 61);
			this.richTextBox_Message.Name = "richTextBox_Message";
			this.richTextBox_Message.ReadOnly = true;
			this.richTextBox_Message.Size = new System.Drawing.Size(805, 862);
			this.richTextBox_Message.TabIndex = 9;
			this.richTextBox_Message.TabStop = false;
			this.richTextBox_Message.Text = "";
			// 
			// button_Load_Config
			// 
			this.button_Load_Config.Location = new System.Drawing.Point(12, 598);
			this.button_Load_Config.Name = "button_Load_Config";
			this.button_Load_Config.Size = new System.Drawing.Size(75, 23);
			this.button_Load_Config.TabIndex = 10;
			this.button_Load_Config.TabStop = false;
			this.button_Load_Config.Text = "Load Cfg";
			this.button_Load_Config.UseVisualStyleBackColor = true;
			this.button_Load_Config.Click += new System.EventHandler(this.button_Load_Config_Click);
			// 
			// button_Save_Config
			// 
			this.button_Save_Config.Location = new System.Drawing.Point(93, 598);
			this.button_Save_Config.Name = "button_Save_Config";
			this.button_Save_Config.Size = new System.Drawing.Size(75, 23);
			this.button_Save_Config.TabIndex = 11;
			this.button_Save_Config.TabStop = false;
			this.button_Save_Config.Text = "Save Cfg";
			this.button_Save_Config.UseVisualStyleBackColor = true;
			this.button_Save_Config.Click += new System.EventHandler(this.button_Save_Config_Click);
			// 
			// button_Select_Log_File
			// 
			this.button_Select_Log_File.Location = new System.Drawing.Point(964, 4);
			this.button_Select_Log_File.Name = "button_Select_Log_File";
			this.button_Select_Log_File.Size = new System.Drawing.Size(75, 23);
			this.button_Select_Log_File.TabIndex = 12;
			this.button_Select_Log_File.TabStop = false;
			this.button_Select_Log_File.Text = "Select";
			this.button_Select_Log_File.UseVisualStyleBackColor = true;
			this.button_Select_Log_File.Click += new System.EventHandler(this.button_Select_Log_File_Click);
			// 
			// checkBox_ShowAll
			// 
			this.checkBox_ShowAll.AutoSize = true;
			this.checkBox_ShowAll.Location = new System.Drawing.Point(964, 34);
			this.checkBox_ShowAll.Name = "checkBox_ShowAll";
			this.checkBox_ShowAll.Size = new System.Drawing.Size(66, 16);
			this.checkBox_ShowAll.TabIndex = 13;
			this.checkBox_ShowAll.Text = "ShowAll";
			this.checkBox_ShowAll.UseVisualStyleBackColor = true;
			// 
			// checkBox_High_Light
			// 
			this.checkBox_High_Light.AutoSize = true;
			this.checkBox_High_Light.Location = new System.Drawing.Point(1045, 34);
			this.checkBox_High_Light.Name = "checkBox_High_Light";
			this.checkBox_High_Light.Size = new System.Drawing.Size(54, 16);
			this.checkBox_High_Light.TabIndex = 14;
			this.checkBox_High_Light.Text = "Light";
			this.checkBox_High_Light.UseVisualStyleBackColor = true;
			// 
			// checkBox_hide_verbose
			// 
			this.checkBox_hide_verbose.AutoSize = true;
			this.checkBox_hide_verbose.Location = new System.Drawing.Point(14, 629);
			this.checkBox_hide_verbose.Name = "checkBox_hide_verbose";
			this.checkBox_hide_verbose.Size = new System.Drawing.Size(96, 16);
			this.checkBox_hide_verbose.TabIndex = 15;
			this.checkBox_hide_verbose.Text = "hide verbose";
			this.checkBox_hide_verbose.UseVisualStyleBackColor = true;
			// 
			// textBox_verbose_char
			// 
			this.textBox_verbose_char.Location = new System.Drawing.Point(241, 627);
			this.textBox_verbose_char.Name = "textBox_verbose_char";
			this.textBox_verbose_char.Size = new System.Drawing.Size(62, 21);
			this.textBox_verbose_char.TabIndex = 16;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(116, 630);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(119, 12);
			this.label5.TabIndex = 17;
			this.label5.Text = "sub str start index";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1132, 935);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBox_verbose_char);
			this.Controls.Add(this.checkBox_hide_verbose);
			this.Controls.Add(this.checkBox_High_Light);
			this.Controls.Add(this.checkBox_ShowAll);
			this.Controls.Add(this.button_Select_Log_File);
			this.Controls.Add(this.button_Save_Config);
			this.Controls.Add(this.button_Load_Config);
			this.Controls.Add(this.richTextBox_Message);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox_KeyWord_Exclude);
			this.Controls.Add(this.button_Search);
			this.Controls.Add(this.textBox_KeyWord_Include);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox_LogPath);
			this.Controls.Add(this.label1);
			this.Name = "Form1";
			this.Text = "Zoo Log Analyzer";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_LogPath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_KeyWord_Include;
		private System.Windows.Forms.Button button_Search;
		private System.Windows.Forms.TextBox textBox_KeyWord_Exclude;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RichTextBox richTextBox_Message;
		private System.Windows.Forms.Button button_Load_Config;
		private System.Windows.Forms.Button button_Save_Config;
		private System.Windows.Forms.Button button_Select_Log_File;
		private System.Windows.Forms.CheckBox checkBox_ShowAll;
		private System.Windows.Forms.CheckBox checkBox_High_Light;
		private System.Windows.Forms.CheckBox checkBox_hide_verbose;
		private System.Windows.Forms.TextBox textBox_verbose_char;
		private System.Windows.Forms.Label label5;
	}
}
