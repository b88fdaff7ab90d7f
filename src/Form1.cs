/*
 * Builds one window that pairs an embedded ActiveX web browser with a notes editor. The URL box
 * and the Go, Foward, Back and Refresh buttons drive the browser, and the menus act on the notes
 * box: clearing, opening, saving, printing, speaking aloud, editing and formatting. Each control
 * is held in a property whose setter moves its event handler from the old control to the new one,
 * so handlers start working when the constructor runs InitializeComponent. Open and Save As both
 * use VB file number 1 and close it in a finally block. Most file and print errors are shown in a
 * message box, while the colour and font handlers discard theirs silently.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Jupiter_Reasearch_Suite
{
	 /// <summary>
	 /// The form keeps each control in a property rather than a bare field, so assigning a control
	 /// also wires or unwires that control's event handler.
	 /// </summary>
	 [DesignerGenerated()]
	public class Form1 : Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Because of the try/finally, base.Dispose still runs if disposing the component
			// container throws, so the form and its child controls are still released.
			try {
				// The null check lets Dispose run when no container was created. When disposing is
				// false, as when called from a finalizer, managed objects are left alone.
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// Holds the form's non-visual components. Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Label1 = new System.Windows.Forms.Label();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Button4 = new System.Windows.Forms.Button();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TextToSpeechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FontStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FontColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BrowserSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.NewTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddBookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.BookmarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.MenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.WebBrowser1).BeginInit();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(195, 41);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(29, 13);
			this.Label1.TabIndex = 4;
			this.Label1.Text = "URL";
			//
			//OpenFileDialog1
			//
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			//
			//Button1
			//
			this.Button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.Button1.Location = new System.Drawing.Point(1512, 35);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(77, 25);
			this.Button1.TabIndex = 7;
			this.Button1.Text = "Go";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(12, 33);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(84, 27);
			this.Button2.TabIndex = 8;
			this.Button2.Text = "Foward";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(112, 34);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(77, 26);
			this.Button3.TabIndex = 9;
			this.Button3.Text = "Back";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//TextBox2
			//
			this.TextBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.TextBox2.Location = new System.Drawing.Point(239, 36);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(1254, 20);
			this.TextBox2.TabIndex = 10;
			this.TextBox2.Text = "Type Your URL here";
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(1595, 34);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(75, 26);
			this.Button4.TabIndex = 11;
			this.Button4.Text = "Refresh";
			this.Button4.UseVisualStyleBackColor = true;
			//
			//RichTextBox1
			//
			this.RichTextBox1.AutoWordSelection = true;
			this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.RichTextBox1.Font = new System.Drawing.Font("Centaur", 27.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RichTextBox1.Location = new System.Drawing.Point(0, 832);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(1682, 222);
			this.RichTextBox1.TabIndex = 12;
			this.RichTextBox1.Text = "Type Notes Here";
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem,
				this.EditToolStripMenuItem,
				this.FormatToolStripMenuItem,
				this.BrowserSettingsToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(1682, 24);
			this.MenuStrip1.TabIndex = 13;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.NewToolStripMenuItem,
				this.OpenToolStripMenuItem,
				this.SaveToolStripMenuItem,
				this.SaveAsToolStripMenuItem,
				this.PrintNotesToolStripMenuItem,
				this.TextToSpeechToolStripMenuItem
			});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "File";
			//
			//NewToolStripMenuItem
			//
			this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
			this.NewToolStripMenuItem.ShortcutKeys = Keys.N | Keys.Control;
			this.NewToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.NewToolStripMenuItem.Text = "New";
			//
			//OpenToolStripMenuItem
			//
			this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
			this.OpenToolStripMenuItem.ShortcutKeys = Keys.O | Keys.Control;
			this.OpenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.OpenToolStripMenuItem.Text = "Open";
			//
			//SaveToolStripMenuItem
			//
			this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
			this.SaveToolStripMenuItem.ShortcutKeys = Keys.S | Keys.Control;
			this.SaveToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.SaveToolStripMenuItem.Text = "Save";
			//
			//SaveAsToolStripMenuItem
			//
			this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
			this.SaveAsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.SaveAsToolStripMenuItem.Text = "Save As";
			//
			//PrintNotesToolStripMenuItem
			//
			this.PrintNotesToolStripMenuItem.Name = "PrintNotesToolStripMenuItem";
			this.PrintNotesToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Control;
			this.PrintNotesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.PrintNotesToolStripMenuItem.Text = "Print Notes";
			//
			//TextToSpeechToolStripMenuItem
			//
			this.TextToSpeechToolStripMenuItem.Name = "TextToSpeechToolStripMenuItem";
			this.TextToSpeechToolStripMenuItem.ShortcutKeys = Keys.T | Keys.Control | Keys.Alt;
			this.TextToSpeechToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.TextToSpeechToolStripMenuItem.Text = "Text To Speech";
			//
			//EditToolStripMenuItem
			//
			this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.UndoToolStripMenuItem,
				this.RedoToolStripMenuItem,
				this.CutToolStripMenuItem,
				this.CopyToolStripMenuItem,
				this.PasteToolStripMenuItem,
				this.SelectAllToolStripMenuItem
			});
			this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
			this.EditToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.EditToolStripMenuItem.Text = "Edit";
			//
			//UndoToolStripMenuItem
			//
			this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
			this.UndoToolStripMenuItem.ShortcutKeys = Keys.Z | Keys.Control;
			this.UndoToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.UndoToolStripMenuItem.Text = "Undo";
			//
			//RedoToolStripMenuItem
			//
			this.RedoToolStripMenuItem.Name = "RedoToolStripMenuItem";
			this.RedoToolStripMenuItem.ShortcutKeys = Keys.R | Keys.Control;
			this.RedoToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.RedoToolStripMenuItem.Text = "Redo";
			//
			//CutToolStripMenuItem
			//
			this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
			this.CutToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Control;
			this.CutToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.CutToolStripMenuItem.Text = "Cut";
			//
			//CopyToolStripMenuItem
			//
			this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
			this.CopyToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
			this.CopyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.CopyToolStripMenuItem.Text = "Copy";
			//
			//PasteToolStripMenuItem
			//
			this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
			this.PasteToolStripMenuItem.ShortcutKeys = Keys.V | Keys.Control;
			this.PasteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.PasteToolStripMenuItem.Text = "Paste";
			//
			//SelectAllToolStripMenuItem
			//
			this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
			this.SelectAllToolStripMenuItem.ShortcutKeys = Keys.A | Keys.Control;
			this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.SelectAllToolStripMenuItem.Text = "Select All";
			//
			//FormatToolStripMenuItem
			//
			this.FormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FontToolStripMenuItem });
			this.FormatToolStripMenuItem.Name = "FormatToolStripMenuItem";
			this.FormatToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.FormatToolStripMenuItem.Text = "Format";
			//
			//FontToolStripMenuItem
			//
			this.FontToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FontStyleToolStripMenuItem,
				this.FontColorToolStripMenuItem,
				this.BackgroundColorToolStripMenuItem
			});
			this.FontToolStripMenuItem.Name = "FontToolStripMenuItem";
			this.FontToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
			this.FontToolStripMenuItem.Text = "Font";
			//
			//FontStyleToolStripMenuItem
			//
			this.FontStyleToolStripMenuItem.Name = "FontStyleToolStripMenuItem";
			this.FontStyleToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.FontStyleToolStripMenuItem.Text = "Font Style";
			//
			//FontColorToolStripMenuItem
			//
			this.FontColorToolStripMenuItem.Name = "FontColorToolStripMenuItem";
			this.FontColorToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.FontColorToolStripMenuItem.Text = "Font Color";
			//
			//BackgroundColorToolStripMenuItem
			//
			this.BackgroundColorToolStripMenuItem.Name = "BackgroundColorToolStripMenuItem";
			this.BackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.BackgroundColorToolStripMenuItem.Text = "Background Color";
			//
			//BrowserSettingsToolStripMenuItem
			//
			this.BrowserSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem1,
				this.SettingsToolStripMenuItem,
				this.BookmarksToolStripMenuItem
			});
			this.BrowserSettingsToolStripMenuItem.Name = "BrowserSettingsToolStripMenuItem";
			this.BrowserSettingsToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
			this.BrowserSettingsToolStripMenuItem.Text = "Browser Settings";
			//
			//FileToolStripMenuItem1
			//
			this.FileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.NewTabToolStripMenuItem,
				this.RemoveTabToolStripMenuItem,
				this.PrintToolStripMenuItem
			});
			this.FileToolStripMenuItem1.Name = "FileToolStripMenuItem1";
			this.FileToolStripMenuItem1.Size = new System.Drawing.Size(133, 22);
			this.FileToolStripMenuItem1.Text = "File";
			//
			//NewTabToolStripMenuItem
			//
			this.NewTabToolStripMenuItem.Name = "NewTabToolStripMenuItem";
			this.NewTabToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.NewTabToolStripMenuItem.Text = "New Tab";
			//
			//RemoveTabToolStripMenuItem
			//
			this.RemoveTabToolStripMenuItem.Name = "RemoveTabToolStripMenuItem";
			this.RemoveTabToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.RemoveTabToolStripMenuItem.Text = "Remove Tab";
			//
			//PrintToolStripMenuItem
			//
			this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
			this.PrintToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.PrintToolStripMenuItem.Text = "Print ";
			//
			//SettingsToolStripMenuItem
			//
			this.SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AddBookmarkToolStripMenuItem,
				this.SettingsToolStripMenuItem1
			});
			this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
			this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.SettingsToolStripMenuItem.Text = "Settings ";
			//
			//AddBookmarkToolStripMenuItem
			//
			this.AddBookmarkToolStripMenuItem.Name = "AddBookmarkToolStripMenuItem";
			this.AddBookmarkToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.AddBookmarkToolStripMenuItem.Text = "Add Bookmark";
			//
			//SettingsToolStripMenuItem1
			//
			this.SettingsToolStripMenuItem1.Name = "SettingsToolStripMenuItem1";
			this.SettingsToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			this.SettingsToolStripMenuItem1.Text = "Settings";
			//
			//BookmarksToolStripMenuItem
			//
			this.BookmarksToolStripMenuItem.Name = "BookmarksToolStripMenuItem";
			this.BookmarksToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.BookmarksToolStripMenuItem.Text = "Bookmarks";
			//
			//WebBrowser1
			//
			this.WebBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.WebBrowser1.Enabled = true;
			this.WebBrowser1.Location = new System.Drawing.Point(0, 66);
			this.WebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WebBrowser1.OcxState")));
			this.WebBrowser1.Size = new System.Drawing.Size(1682, 760);
			this.WebBrowser1.TabIndex = 14;
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(1682, 1054);
			this.Controls.Add(this.WebBrowser1);
			this.Controls.Add(this.RichTextBox1);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.MenuStrip1);
			this.Name = "Form1";
			this.Text = "Jupiter Reasearch Suite";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.WebBrowser1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		
		/// <summary>
		/// Label1 has no event handler, so its setter only stores the value. The Synchronized
		/// attribute makes each setter in this class lock the form instance while it runs.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label1;
		
		/// <summary>
		/// Save As reuses this dialog and sets its Filter each time before showing it.
		/// </summary>
		internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1 {
			get { return _SaveFileDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _SaveFileDialog1 = value; }
		}
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		
		/// <summary>
		/// The designer sets a starting FileName, so the dialog opens with that name already filled
		/// in. Open reads whatever name is left after OK.
		/// </summary>
		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 {
			get { return _OpenFileDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _OpenFileDialog1 = value; }
		}
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		internal virtual System.Windows.Forms.Button Button1 {
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The handler is taken off the old button before the field changes and put on the
				// new one afterwards, so a replaced button keeps no stale handler and the handler
				// is never attached twice. When InitializeComponent assigns the first button,
				// _Button1 is still null, so only the attach step runs. Assigning null removes the
				// handler and leaves the field empty.
				EventHandler Button1ClickEventHandler = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= Button1ClickEventHandler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1ClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button1;
		internal virtual System.Windows.Forms.Button Button2 {
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This uses the same detach, store and attach steps as Button1, with Button2_Click
				// as the handler.
				EventHandler Button2ClickEventHandler = Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= Button2ClickEventHandler;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += Button2ClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button2;
		internal virtual System.Windows.Forms.Button Button3 {
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This uses the same steps with Button3_Click.
				EventHandler Button3ClickEventHandler = Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= Button3ClickEventHandler;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += Button3ClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button3;
		internal virtual System.Windows.Forms.TextBox TextBox2 {
			get { return _TextBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The same steps apply to TextBox2, but here they hook TextChanged, which fires on
				// every edit and also when the designer sets the starting text.
				EventHandler TextBox2TextChangedEventHandler = TextBox2_TextChanged;
				if (_TextBox2 != null) {
					_TextBox2.TextChanged -= TextBox2TextChangedEventHandler;
				}
				_TextBox2 = value;
				if (_TextBox2 != null) {
					_TextBox2.TextChanged += TextBox2TextChangedEventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _TextBox2;
		internal virtual System.Windows.Forms.Button Button4 {
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This uses the same steps with Button4_Click.
				EventHandler Button4ClickEventHandler = Button4_Click;
				if (_Button4 != null) {
					_Button4.Click -= Button4ClickEventHandler;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += Button4ClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button4;
		
		/// <summary>
		/// This is the notes box. The file, print, speech, edit and format handlers all read or
		/// write it, and its setter attaches nothing.
		/// </summary>
		internal virtual System.Windows.Forms.RichTextBox RichTextBox1 {
			get { return _RichTextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _RichTextBox1 = value; }
		}
		private System.Windows.Forms.RichTextBox _RichTextBox1;
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1 {
			get { return _MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// ItemClicked is raised for items placed directly on the strip, such as File and
				// Edit. Items inside the drop-downs get their own Click handlers through their own
				// properties.
				ToolStripItemClickedEventHandler MenuStrip1ItemClickedEventHandler = MenuStrip1_ItemClicked;
				if (_MenuStrip1 != null) {
					_MenuStrip1.ItemClicked -= MenuStrip1ItemClickedEventHandler;
				}
				_MenuStrip1 = value;
				if (_MenuStrip1 != null) {
					_MenuStrip1.ItemClicked += MenuStrip1ItemClickedEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.MenuStrip _MenuStrip1;
		
		/// <summary>
		/// The top-level File item has no handler. The items in its drop-down carry the actions.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem {
			get { return _FileToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FileToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem {
			get { return _NewToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Each menu item setter from here on uses the same detach, store and attach steps.
				// The Ctrl shortcut keys set in InitializeComponent raise the same Click event as
				// choosing the item.
				EventHandler NewToolStripMenuItemClickEventHandler = NewToolStripMenuItem_Click;
				if (_NewToolStripMenuItem != null) {
					_NewToolStripMenuItem.Click -= NewToolStripMenuItemClickEventHandler;
				}
				_NewToolStripMenuItem = value;
				if (_NewToolStripMenuItem != null) {
					_NewToolStripMenuItem.Click += NewToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _NewToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem {
			get { return _OpenToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires Open, which loads a text file into the notes.
				EventHandler OpenToolStripMenuItemClickEventHandler = OpenToolStripMenuItem_Click;
				if (_OpenToolStripMenuItem != null) {
					_OpenToolStripMenuItem.Click -= OpenToolStripMenuItemClickEventHandler;
				}
				_OpenToolStripMenuItem = value;
				if (_OpenToolStripMenuItem != null) {
					_OpenToolStripMenuItem.Click += OpenToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _OpenToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem {
			get { return _SaveToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires Save, which writes to a fixed path with no dialog.
				EventHandler SaveToolStripMenuItemClickEventHandler = SaveToolStripMenuItem_Click;
				if (_SaveToolStripMenuItem != null) {
					_SaveToolStripMenuItem.Click -= SaveToolStripMenuItemClickEventHandler;
				}
				_SaveToolStripMenuItem = value;
				if (_SaveToolStripMenuItem != null) {
					_SaveToolStripMenuItem.Click += SaveToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _SaveToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem SaveAsToolStripMenuItem {
			get { return _SaveAsToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires Save As, which asks for a path first.
				EventHandler SaveAsToolStripMenuItemClickEventHandler = SaveAsToolStripMenuItem_Click;
				if (_SaveAsToolStripMenuItem != null) {
					_SaveAsToolStripMenuItem.Click -= SaveAsToolStripMenuItemClickEventHandler;
				}
				_SaveAsToolStripMenuItem = value;
				if (_SaveAsToolStripMenuItem != null) {
					_SaveAsToolStripMenuItem.Click += SaveAsToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _SaveAsToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem PrintNotesToolStripMenuItem {
			get { return _PrintNotesToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires Print Notes, which is reached through the menu or Ctrl+P.
				EventHandler PrintNotesToolStripMenuItemClickEventHandler = PrintNotesToolStripMenuItem_Click;
				if (_PrintNotesToolStripMenuItem != null) {
					_PrintNotesToolStripMenuItem.Click -= PrintNotesToolStripMenuItemClickEventHandler;
				}
				_PrintNotesToolStripMenuItem = value;
				if (_PrintNotesToolStripMenuItem != null) {
					_PrintNotesToolStripMenuItem.Click += PrintNotesToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _PrintNotesToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem TextToSpeechToolStripMenuItem {
			get { return _TextToSpeechToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires Text To Speech, which is reached through the menu or Ctrl+Alt+T.
				EventHandler TextToSpeechToolStripMenuItemClickEventHandler = TextToSpeechToolStripMenuItem_Click;
				if (_TextToSpeechToolStripMenuItem != null) {
					_TextToSpeechToolStripMenuItem.Click -= TextToSpeechToolStripMenuItemClickEventHandler;
				}
				_TextToSpeechToolStripMenuItem = value;
				if (_TextToSpeechToolStripMenuItem != null) {
					_TextToSpeechToolStripMenuItem.Click += TextToSpeechToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _TextToSpeechToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem {
			get { return _EditToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _EditToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _EditToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem UndoToolStripMenuItem {
			get { return _UndoToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The Edit items pass straight to the notes box's own Undo, Redo and clipboard
				// methods.
				EventHandler UndoToolStripMenuItemClickEventHandler = UndoToolStripMenuItem_Click;
				if (_UndoToolStripMenuItem != null) {
					_UndoToolStripMenuItem.Click -= UndoToolStripMenuItemClickEventHandler;
				}
				_UndoToolStripMenuItem = value;
				if (_UndoToolStripMenuItem != null) {
					_UndoToolStripMenuItem.Click += UndoToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _UndoToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem RedoToolStripMenuItem {
			get { return _RedoToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler RedoToolStripMenuItemClickEventHandler = RedoToolStripMenuItem_Click;
				if (_RedoToolStripMenuItem != null) {
					_RedoToolStripMenuItem.Click -= RedoToolStripMenuItemClickEventHandler;
				}
				_RedoToolStripMenuItem = value;
				if (_RedoToolStripMenuItem != null) {
					_RedoToolStripMenuItem.Click += RedoToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _RedoToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem CutToolStripMenuItem {
			get { return _CutToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler CutToolStripMenuItemClickEventHandler = CutToolStripMenuItem_Click;
				if (_CutToolStripMenuItem != null) {
					_CutToolStripMenuItem.Click -= CutToolStripMenuItemClickEventHandler;
				}
				_CutToolStripMenuItem = value;
				if (_CutToolStripMenuItem != null) {
					_CutToolStripMenuItem.Click += CutToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _CutToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem {
			get { return _CopyToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler CopyToolStripMenuItemClickEventHandler = CopyToolStripMenuItem_Click;
				if (_CopyToolStripMenuItem != null) {
					_CopyToolStripMenuItem.Click -= CopyToolStripMenuItemClickEventHandler;
				}
				_CopyToolStripMenuItem = value;
				if (_CopyToolStripMenuItem != null) {
					_CopyToolStripMenuItem.Click += CopyToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _CopyToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem {
			get { return _PasteToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler PasteToolStripMenuItemClickEventHandler = PasteToolStripMenuItem_Click;
				if (_PasteToolStripMenuItem != null) {
					_PasteToolStripMenuItem.Click -= PasteToolStripMenuItemClickEventHandler;
				}
				_PasteToolStripMenuItem = value;
				if (_PasteToolStripMenuItem != null) {
					_PasteToolStripMenuItem.Click += PasteToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _PasteToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem SelectAllToolStripMenuItem {
			get { return _SelectAllToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler SelectAllToolStripMenuItemClickEventHandler = SelectAllToolStripMenuItem_Click;
				if (_SelectAllToolStripMenuItem != null) {
					_SelectAllToolStripMenuItem.Click -= SelectAllToolStripMenuItemClickEventHandler;
				}
				_SelectAllToolStripMenuItem = value;
				if (_SelectAllToolStripMenuItem != null) {
					_SelectAllToolStripMenuItem.Click += SelectAllToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _SelectAllToolStripMenuItem;
		
		/// <summary>
		/// Format and Font only open submenus. The three items below them carry the actions.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem FormatToolStripMenuItem {
			get { return _FormatToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FormatToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _FormatToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem FontToolStripMenuItem {
			get { return _FontToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FontToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _FontToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem FontStyleToolStripMenuItem {
			get { return _FontStyleToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires the font picker, which changes the notes box font.
				EventHandler FontStyleToolStripMenuItemClickEventHandler = FontStyleToolStripMenuItem_Click;
				if (_FontStyleToolStripMenuItem != null) {
					_FontStyleToolStripMenuItem.Click -= FontStyleToolStripMenuItemClickEventHandler;
				}
				_FontStyleToolStripMenuItem = value;
				if (_FontStyleToolStripMenuItem != null) {
					_FontStyleToolStripMenuItem.Click += FontStyleToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _FontStyleToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem FontColorToolStripMenuItem {
			get { return _FontColorToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires the text colour picker.
				EventHandler FontColorToolStripMenuItemClickEventHandler = FontColorToolStripMenuItem_Click;
				if (_FontColorToolStripMenuItem != null) {
					_FontColorToolStripMenuItem.Click -= FontColorToolStripMenuItemClickEventHandler;
				}
				_FontColorToolStripMenuItem = value;
				if (_FontColorToolStripMenuItem != null) {
					_FontColorToolStripMenuItem.Click += FontColorToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _FontColorToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem BackgroundColorToolStripMenuItem {
			get { return _BackgroundColorToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// This wires the background colour picker.
				EventHandler BackgroundColorToolStripMenuItemClickEventHandler = BackgroundColorToolStripMenuItem_Click;
				if (_BackgroundColorToolStripMenuItem != null) {
					_BackgroundColorToolStripMenuItem.Click -= BackgroundColorToolStripMenuItemClickEventHandler;
				}
				_BackgroundColorToolStripMenuItem = value;
				if (_BackgroundColorToolStripMenuItem != null) {
					_BackgroundColorToolStripMenuItem.Click += BackgroundColorToolStripMenuItemClickEventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _BackgroundColorToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem BrowserSettingsToolStripMenuItem {
			get { return _BrowserSettingsToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BrowserSettingsToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _BrowserSettingsToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem1 {
			get { return _FileToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FileToolStripMenuItem1 = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem1;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem NewTabToolStripMenuItem {
			get { return _NewTabToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _NewTabToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _NewTabToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem RemoveTabToolStripMenuItem {
			get { return _RemoveTabToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _RemoveTabToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _RemoveTabToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem {
			get { return _PrintToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PrintToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _PrintToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem {
			get { return _SettingsToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _SettingsToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _SettingsToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem AddBookmarkToolStripMenuItem {
			get { return _AddBookmarkToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AddBookmarkToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _AddBookmarkToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem1 {
			get { return _SettingsToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _SettingsToolStripMenuItem1 = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _SettingsToolStripMenuItem1;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem BookmarksToolStripMenuItem {
			get { return _BookmarksToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BookmarksToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _BookmarksToolStripMenuItem;
		
		/// <summary>
		/// This wraps the ActiveX browser control. InitializeComponent restores its saved state
		/// from the form's resources through OcxState, and the setter attaches no events.
		/// </summary>
		internal virtual AxSHDocVw.AxWebBrowser WebBrowser1 {
			get { return _WebBrowser1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _WebBrowser1 = value; }
		}
		private AxSHDocVw.AxWebBrowser _WebBrowser1;
		public Form1()
		{
			// Every control is created and assigned here through its property, so the event
			// handlers are attached by the time the constructor returns.
			this.InitializeComponent();
		}
		
		private void Button1_Click(object sender, System.EventArgs e)
		{
			// The URL box text goes to the browser exactly as typed, with no check or completion.
			// If the starting text is never replaced, it is sent unchanged.
			WebBrowser1.Navigate(TextBox2.Text);
		}
		
		private void Button2_Click(object sender, System.EventArgs e)
		{
			// Forward and Back move through the browser control's own history. The form keeps no
			// history list of its own.
			WebBrowser1.GoForward();
		}
		
		private void Button3_Click(object sender, System.EventArgs e)
		{
			WebBrowser1.GoBack();
		}
		
		private void WebBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
		}
		
		private void Button4_Click(object sender, System.EventArgs e)
		{
			// Reloads whatever page the browser is currently showing.
			WebBrowser1.Refresh();
		}
		
		private void NewToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The notes are cleared at once, without asking and without saving first.
			RichTextBox1.Text = "";
		}
		
		/// <summary>
		/// Writes the notes to one fixed path with no dialog. Any existing file there is replaced,
		/// and a missing folder or denied access is told to the user in a message box.
		/// </summary>
		private void SaveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try {
				// The StreamWriter creates the file at this path or truncates an existing one. It
				// uses the StreamWriter default encoding.
				StreamWriter writer = new StreamWriter("C:\\Users\\Libraries\\Documents ");
				
				// One CRLF is added after the notes, so a saved file always ends with a line
				// break.
				writer.Write(RichTextBox1.Text + "\r\n");
				writer.Close();
			} catch (Exception ex) {
				// The error is recorded in the VB Err state, shown, and cleared again, so nothing
				// stays set after the handler returns.
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Reads the chosen file line by line and replaces the notes with it. A read error is
		/// shown in a message box, and the notes keep their old text if the read fails partway.
		/// </summary>
		private void OpenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The lines are collected here and copied into the notes only after the whole file has
			// been read.
			string text = "";
			// Cancel or an empty FileName stops the read, so the notes stay as they are.
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK && OpenFileDialog1.FileName != "") {
				try {
					// File number 1 is the VB handle that Save As also uses. The finally block
					// below frees it, whether the read succeeds or fails.
					FileSystem.FileOpen(1, OpenFileDialog1.FileName, OpenMode.Input);
					while (!FileSystem.EOF(1)) {
						// LineInput returns one line without its terminator, so the next line puts
						// CRLF back after each line. A file holding "a" and "b" on two lines
						// becomes "a\r\nb\r\n", which ends with a break even if the file did not.
						string line = FileSystem.LineInput(1);
						text = text + line + "\r\n";
					}
					RichTextBox1.Text = text;
				} catch (Exception ex) {
					// This records and then clears the VB Err state, so nothing is left set for
					// later code that checks Err. The user is told why, and the exception goes no
					// further.
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation);
					ProjectData.ClearProjectError();
				} finally {
					FileSystem.FileClose(1);
				}
			}
		}
		
		private void SaveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Only the pattern after the bar filters the listing, so the dialog shows files whose
			// names end in .txt.
			SaveFileDialog1.Filter = "txt (*.rtf) |*.txt";
			// Cancel writes nothing.
			if (SaveFileDialog1.ShowDialog() == DialogResult.OK && SaveFileDialog1.FileName != "") {
				try {
					// Output mode creates the file or empties an existing one before writing.
					FileSystem.FileOpen(1, SaveFileDialog1.FileName, OpenMode.Output);
					// PrintLine writes the notes followed by one line terminator.
					FileSystem.PrintLine(1, RichTextBox1.Text);
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation);
					ProjectData.ClearProjectError();
				} finally {
					// Closed even when the write fails, so file number 1 is free for the next Open
					// or Save As.
					FileSystem.FileClose(1);
				}
			}
		}
		
		private void PrintNotesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The dialog lets the user pick a printer. The PrintDocument it gets below is what
			// actually prints.
			PrintDialog PD = new PrintDialog();
			try {
				// On OK the notes are printed as plain text in their font, over as many pages as
				// they fill, and a printing error is shown in a message box. The notes themselves
				// are left as they are.
				string rest = RichTextBox1.Text;
				PD.Document = new System.Drawing.Printing.PrintDocument();
				// The handler runs once per page. It shares the captured variable rest with later
				// calls, so each page continues where the previous one stopped.
				PD.Document.PrintPage += (s, p) => {
					int chars, lines;
					// MeasureString reports in chars how many characters of rest fit inside the
					// page margins in this font. For 5000 characters with 2000 fitting per page,
					// the pages print 2000, 2000 and 1000 characters. After the third page rest is
					// empty, and printing stops.
					p.Graphics.MeasureString(rest, RichTextBox1.Font, p.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
					p.Graphics.DrawString(rest.Substring(0, chars), RichTextBox1.Font, Brushes.Black, p.MarginBounds, StringFormat.GenericTypographic);
					rest = rest.Substring(chars);
					// Empty notes measure to zero characters, so one blank page prints and
					// HasMorePages is false.
					p.HasMorePages = rest != "";
				};
				if (PD.ShowDialog() == DialogResult.OK) {
					// Print raises PrintPage repeatedly until a page sets HasMorePages to false.
					PD.Document.Print();
				}
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation);
				ProjectData.ClearProjectError();
			}
		}
		
		private void TextToSpeechToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The Windows speech voice is created from its COM ProgID at run time. It is then
			// called by late binding, because no type for it is referenced.
			object voice = Interaction.CreateObject("sapi.spvoice");
			object[] speakArgs = new object[] { RichTextBox1.Text };
			bool[] copyBack = new bool[] { true };
			// Speak is called by name with the notes as its only argument. copyBack marks that
			// argument as one that may be written back by reference.
			NewLateBinding.LateCall(voice, null, "Speak", speakArgs, null, null, copyBack, true);
			// If the late binder leaves the flag set, the value in speakArgs[0] after the call is
			// stored back into the notes.
			if (copyBack[0]) {
				RichTextBox1.Text = Conversions.ToString(speakArgs[0]);
			}
		}
		
		private void UndoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Undo and Redo use the notes box's own undo stack. The form keeps no history.
			RichTextBox1.Undo();
		}
		
		private void RedoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RichTextBox1.Redo();
		}
		
		private void CopyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Copy, Cut and Paste go through the system clipboard and act on the current selection
			// or caret position.
			RichTextBox1.Copy();
		}
		
		private void CutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RichTextBox1.Cut();
		}
		
		private void PasteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RichTextBox1.Paste();
		}
		
		private void SelectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Selects the whole of the notes, which gives the next Copy or Cut the full text.
			RichTextBox1.SelectAll();
		}
		
		private void FontColorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on its default colour, because the current text colour is not
			// loaded into it first.
			ColorDialog CD = new ColorDialog();
			try {
				// The colour is applied only on OK. Cancel leaves the text colour unchanged.
				if (CD.ShowDialog() == DialogResult.OK) {
					// ForeColor is the colour of the whole control. It is not SelectionColor, so
					// the choice does not apply to just the selected text.
					RichTextBox1.ForeColor = CD.Color;
				}
			} catch (Exception ex) {
				// A failure here is recorded and cleared without a message, so the user sees
				// nothing.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void BackgroundColorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
			try {
				ColorDialog CD = new ColorDialog();
				// The current background is loaded first, so the dialog opens with that colour
				// selected.
				CD.Color = RichTextBox1.BackColor;
				if (CD.ShowDialog() == DialogResult.OK) {
					RichTextBox1.BackColor = CD.Color;
				}
			} catch (Exception ex) {
				// A failure here is recorded and cleared without a message, so the user sees
				// nothing.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void FontStyleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// FD.Font is not set before the dialog opens, so it starts from the dialog's own
			// default font, not the notes font.
			FontDialog FD = new FontDialog();
			try {
				// The font is assigned only on OK. This replaces the font for the whole control,
				// not just the selection.
				if (FD.ShowDialog() == DialogResult.OK) {
					RichTextBox1.Font = FD.Font;
				}
			} catch (Exception ex) {
				// A failure here is recorded and cleared without a message, so the user sees
				// nothing.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void MenuStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			
		}
		
		private void TextBox2_TextChanged(object sender, System.EventArgs e)
		{
			
		}
	}
	
}
