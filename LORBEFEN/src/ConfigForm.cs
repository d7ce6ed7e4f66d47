/*
 * Loads application settings into the option dialog's controls, lets the user change them, and
 * writes them back to Properties.Settings.Default. The constructor turns stored milliseconds into
 * seconds, then fills the hot-key grid and the clip pickers. Hot keys, clips and player type are
 * written to settings as soon as they change, but the three numeric values are written only when
 * OK is clicked. A row must be clicked before a key press, because the click records which hot key
 * the press will rebind.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LORBEFEN
{
	public partial class ConfigForm : Form
	{
		public ConfigForm()
		{
			this.InitializeComponent();
			try
			{
				// Settings hold milliseconds while the controls show seconds, so 300000 becomes
				// 300. Below 1000 the designer default stays (300 here, 0 for the rewind time).
				if (Properties.Settings.Default.SaveInterval >= 1000)
				{
					this.oSaveInterval.Value = Convert.ToInt16(Properties.Settings.Default.SaveInterval / 1000);
				}
				// nFRTime is stored as a string. A value that is not a number makes Convert.ToInt32
				// throw, and the catch then skips every later step of this constructor.
				if (Convert.ToInt32(Properties.Settings.Default.nFRTime) >= 1000)
				{
					this.oFRtime.Value = Convert.ToInt32(Properties.Settings.Default.nFRTime) / 1000;
				}
				// oSincCorrect accepts -10000 to 10000; a stored value outside that range throws,
				// and the catch then skips the grid and clip setup.
				this.oSincCorrect.Value = Convert.ToInt16(Properties.Settings.Default.nSincCorrect);
				// Any stored value other than 0 selects WMP. Checking rbIMP raises
				// rbIMP_CheckedChanged, which writes back the same 0.
				if (Properties.Settings.Default.settingPlayerType == 0)
				{
					this.rbIMP.Checked = true;
					this.rbWMP.Checked = false;
				}
				else
				{
					this.rbIMP.Checked = false;
					this.rbWMP.Checked = true;
				}
				this.initShortCut();
				this.initCustomClip();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void initCustomClip()
		{
			this.cbbClipKeys.Items.Clear();
			// Items are Clip0 to Clip9; buttonClipSave_Click reads the clip number from the last
			// character, so numbers must stay single digit.
			int clipNo = 0;
			while (clipNo < 10)
			{
				this.cbbClipKeys.Items.Add("Clip" + clipNo);
				clipNo++;
			}
			// The ids front, cursor and end are the values stored in the typeClipN settings and
			// matched through SelectedValue when a clip is chosen.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("id");
			dataTable.Columns.Add("name");
			DataRow dataRow = dataTable.NewRow();
			dataRow["id"] = "front";
			dataRow["name"] = Properties.Settings.Default.textClipType1;
			dataTable.Rows.Add(dataRow);
			dataRow = dataTable.NewRow();
			dataRow["id"] = "cursor";
			dataRow["name"] = Properties.Settings.Default.textClipType2;
			dataTable.Rows.Add(dataRow);
			dataRow = dataTable.NewRow();
			dataRow["id"] = "end";
			dataRow["name"] = Properties.Settings.Default.textClipType3;
			dataTable.Rows.Add(dataRow);
			this.cbbClipType.Items.Clear();
			this.cbbClipType.DataSource = dataTable;
			this.cbbClipType.ValueMember = "id";
			this.cbbClipType.DisplayMember = "name";
		}

		private void initShortCut()
		{
			try
			{
				DataTable dataTable = new DataTable("shortCut");
				dataTable.Columns.Add(new DataColumn
				{
					ColumnName = "name",
					Caption = "Name",
					ReadOnly = true
				});
				dataTable.Columns.Add(new DataColumn
				{
					ColumnName = "key",
					Caption = "Key",
					ReadOnly = true
				});
				// Each entry is "settingName:label". Rows keep the array order, so
				// odgShortCut_KeyDown can map a row index back to the entry.
				Array.ForEach(this.gEditableShortCuts, delegate(string action)
				{
					string[] shortCut = action.Split(':');
					if (shortCut != null)
					{
						DataRow dataRow = dataTable.NewRow();
						dataRow["name"] = shortCut[1];
						dataRow["key"] = Properties.Settings.Default[shortCut[0]].ToString();
						dataTable.Rows.Add(dataRow);
					}
				});
				this.odgShortCut.DataSource = dataTable;
				this.odgShortCut.Update();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// This reverses the constructor's conversion, so 300 seconds is stored as 300000.
			Properties.Settings.Default.SaveInterval = Convert.ToInt16(this.oSaveInterval.Value) * 1000;
			// nFRTime is kept as a string, so 5 seconds is stored as "5000".
			Properties.Settings.Default.nFRTime = Convert.ToString(this.oFRtime.Value * 1000m);
			Properties.Settings.Default.nSincCorrect = Convert.ToString(this.oSincCorrect.Value);
			base.Close();
		}

		private void cbbClipKeys_SelectedIndexChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < 10; i++)
			{
				if (("Clip" + i).Equals(this.cbbClipKeys.Text))
				{
					// Setting SelectedValue picks the matching type row, for example "cursor".
					this.cbbClipType.SelectedValue = Properties.Settings.Default["typeClip" + i].ToString();
					this.rtbClipContent.Text = Properties.Settings.Default["clipText" + i].ToString();
				}
			}
		}

		private void buttonClipSave_Click(object sender, EventArgs e)
		{
			string clipNo = "";
			// In a DropDownList the text stays empty until a clip is chosen.
			if (this.cbbClipKeys.Text.Length > 0)
			{
				// For example, "Clip7" yields "7".
				clipNo = this.cbbClipKeys.Text.Substring(this.cbbClipKeys.Text.Length - 1);
				Properties.Settings.Default["typeClip" + clipNo] = this.cbbClipType.SelectedValue;
				Properties.Settings.Default["clipText" + clipNo] = this.rtbClipContent.Text;
				return;
			}
			MessageBox.Show(Properties.Settings.Default.textClipSaveAlert);
			this.cbbClipKeys.Focus();
		}

		private void buttonSelectFolder_Click(object sender, EventArgs e)
		{
			if (this.captureFolderBrowserDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The data binding pushes this text into settingCaptureFolder.
			this.textBoxCaptureFolder.Text = this.captureFolderBrowserDialog.SelectedPath;
			MessageBox.Show(Properties.Settings.Default.textRestart);
		}

		private void odgShortCut_KeyDown(object sender, KeyEventArgs e)
		{
			// The index starts at 0, so a key press before any row click rebinds the first entry.
			// KeyData includes modifiers, for example Control | S.
			string[] shortCut = this.gEditableShortCuts[this.gShortCutKeySelectedIndex].Split(':');
			if (shortCut != null)
			{
				Properties.Settings.Default[shortCut[0]] = e.KeyData;
			}
			Properties.Settings.Default.Save();
			this.initShortCut();
		}

		private void odgShortCut_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A click on the column header has RowIndex -1 and is ignored.
			if (e.RowIndex >= 0)
			{
				this.gShortCutKeySelectedIndex = e.RowIndex;
			}
		}

		private void rbIMP_CheckedChanged(object sender, EventArgs e)
		{
			// rbWMP has no handler of its own; unchecking rbIMP raises this event and stores 1.
			if (this.rbIMP.Checked)
			{
				Properties.Settings.Default.settingPlayerType = 0;
				return;
			}
			Properties.Settings.Default.settingPlayerType = 1;
		}
	}
}
