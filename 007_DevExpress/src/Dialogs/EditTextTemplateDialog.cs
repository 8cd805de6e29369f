/*
 * Loads a template's stored Snap document bytes into the editor and binds the DataSet as its
 * mail-merge source when the form loads. When the form closes, it saves the edited document back
 * into the same template. The Template setter passes values to Assign on the held instance instead
 * of replacing it, so the getter keeps returning the one object that is edited.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using DevExpress.Snap.Core.API;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using Weldetra.DeveloperExpress.BusinessObjects;

namespace Weldetra.DeveloperExpress.Dialogs
{
	public partial class EditTextTemplateDialog : XtraForm
	{
		private TextTemplate m_template = new TextTemplate();
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataSet TemplateData 
		{
			get { return	m_templateData;	}
			set { m_templateData = value;	}
		}
		private DataSet m_templateData = new DataSet();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The user edited template.
		/// </summary>
		public TextTemplate Template
		{
			get {  return m_template; }
			set 
			{ 
				// A null value is ignored and the current template is kept.
				if(value != null)
					m_template.Assign(value);
			}
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		public EditTextTemplateDialog()
		{
			InitializeComponent();
		}

		private void EditTextTemplateDialog_Load(object sender, EventArgs e)
		{
			this.SetSnapControlText();
		}

		/// <summary>
		/// Set the text associated with the snap control.
		/// </summary>
		private void SetSnapControlText()
		{
			MemoryStream stream = null;
			try
			{
				// With no stored bytes, the control keeps whatever document it already shows.
				if(m_template.TemplateData != null)
				{
					stream = new MemoryStream(m_template.TemplateData);
					snapControl1.LoadDocument(stream, SnapDocumentFormat.Snap);
				}
				snapControl1.Options.SnapMailMergeVisualOptions.DataSource = this.m_templateData;

				// Only the first table becomes the data member; a null or empty DataSet leaves it
				// unset.
				if(this.m_templateData != null && this.m_templateData.Tables.Count > 0)
				{
					snapControl1.Options.SnapMailMergeVisualOptions.DataMember = this.m_templateData.Tables[0].TableName;
				}
			}
			catch(Exception ex)
			{
				// Any load or binding failure is only shown as a message, and the dialog still
				// opens.
				MessageBox.Show(ex.Message);
			}
		}

		private void EditTextTemplateDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			MemoryStream memoryStream = new MemoryStream();
			snapControl1.SaveDocument(memoryStream);
			memoryStream.Seek(0, SeekOrigin.Begin);
			// This runs on every close, Cancel included, so the template's bytes are always
			// replaced.
			m_template.TemplateData = memoryStream.ToArray();

			// Any result other than Cancel is reported as OK.
			if(this.DialogResult != DialogResult.Cancel)
				this.DialogResult = DialogResult.OK;
		}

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
	}
}
