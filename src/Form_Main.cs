using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Picolor
{
	public partial class Form_Main : Form
	{
		#region - Value -
		// Key Value //
		// Control
		private const int MOD_CONTROL = 0x0002;
		// WParam
		private const int WM_HOTKEY = 0x0312;
		// Hotkey ID
		private const int HOTKEY_ID = 33;
		#endregion


		#region - Import -
		// Regist Hot Key
		[DllImport("user32.dll")]
		private static extern int RegisterHotKey(IntPtr HWnd, int ID, int MOD_KEY, int KEY);
		// Unregist Hot Key
		[DllImport("user32.dll")]
		private static extern int UnregisterHotKey(IntPtr HWnd, int ID);
		#endregion


		#region - Constructor -
		public Form_Main()
		{
			InitializeComponent();
		}
		#endregion


		#region - Event -
		// Window : Load
		private void Form_Main_Load(object sender, EventArgs e)
		{
			// Regist Hotkey (Ctrl + F12)
			RegisterHotKey(this.Handle, HOTKEY_ID, MOD_CONTROL, (int)Keys.F12);
			
			// Cell : Column_Color
			this.dataGridView_Colorlist.Columns["Column_Color"].DefaultCellStyle.SelectionForeColor = Color.Transparent;
			this.dataGridView_Colorlist.Columns["Column_Color"].DefaultCellStyle.SelectionBackColor = Color.Transparent;

			// Column : ContextMenuStrip
			this.dataGridView_Colorlist.Columns[1].ContextMenuStrip = contextMenuStrip_Colorlist;
			// Only the RGB and hex columns get the menu, so Copy never sees the empty swatch cell.
			this.dataGridView_Colorlist.Columns[2].ContextMenuStrip = contextMenuStrip_Colorlist;
		}

		// Cell : MouseDown
		private void dataGridView_Colorlist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Mouse : Right Button
			if (e.Button == MouseButtons.Right)
			{
				// Selected Cell : (-1, -1)
				if (e.ColumnIndex < 0 || e.RowIndex < 0)
				{
					// Header clicks report index -1, which would make the indexers throw.
					return;
				}
				
				// Selected Cell (Now)
				this.dataGridView_Colorlist.Rows[e.RowIndex].Selected = true;
				// Right-click does not move the current cell itself; this makes Copy use the cell
				// under the pointer.
				this.dataGridView_Colorlist.CurrentCell = this.dataGridView_Colorlist[e.ColumnIndex, e.RowIndex];
			}
		}

		// ToolStripMenuItem : Click
		private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
		{
			// No Cell Selected
			if (this.dataGridView_Colorlist.CurrentCell == null || this.dataGridView_Colorlist.CurrentCell.Value == null)
			{
				// Nothing to copy.
				return;
			}

			// Copy to Clipboard
			Clipboard.SetDataObject(this.dataGridView_Colorlist.CurrentCell.Value.ToString(), true);
		}
		
		// Timer : Tick
		private void timer_Mouse_Tick(object sender, EventArgs e)
		{
			// Save Cursour Position
			int x = Cursor.Position.X;
			int y = Cursor.Position.Y;
			
			// Get Pixel Color
			Bitmap screen_shot = new Bitmap(1, 1);
			// A 1x1 bitmap with the copy placed at its origin, so GetPixel(0, 0) is the pixel
			// under the cursor.
			Graphics graphics = Graphics.FromImage(screen_shot);
			Color pixelColor;
			try
			{
				graphics.CopyFromScreen(new Point(x, y), new Point(0, 0), new Size(1, 1));
				pixelColor = screen_shot.GetPixel(0, 0);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// Screen not readable (locked, secure desktop): keep the last readout
				return;
			}
			finally
			{
				// Release both, also when the capture fails
				graphics.Dispose();
				screen_shot.Dispose();
			}
			
			// Position
			this.textBox_Position.Text = String.Format("X = {0} Y = {1}", x, y);

			// RGB
			this.textBox_RGB.Text = "RGB(" + pixelColor.R.ToString() + "," + pixelColor.G.ToString() + "," + pixelColor.B.ToString() + ")";

			// 16
			string r_hex = System.Convert.ToString(pixelColor.R, 16);
			string g_hex = System.Convert.ToString(pixelColor.G, 16);
			string b_hex = System.Convert.ToString(pixelColor.B, 16);
			// Convert.ToString gives one digit for values below 16, e.g. 10 gives "a", padded to
			// "0a", so the hex code is always six digits.
			if (r_hex.Length != 2)
			{
				r_hex = "0" + r_hex;
			}
			if (g_hex.Length != 2)
			{
				g_hex = "0" + g_hex;
			}
			if (b_hex.Length != 2)
			{
				b_hex = "0" + b_hex;
			}
			this.textBox_Hex.Text = @"#" + r_hex + g_hex + b_hex;
			
			// Color - PictureBox
			this.pictureBox_Color.BackColor = pixelColor;

			// Cursor
			Cursor.Current = Cursors.Default;
		}
		
		// Window : FormClosed
		private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Unregist Hotkey (Ctrl + F12)
			UnregisterHotKey(this.Handle, HOTKEY_ID);
		}

		/// <summary>
		/// Base handling runs first; a hotkey message only adds a row, whose swatch, RGB and hex
		/// come from the controls the last timer tick filled, not a fresh screen read.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			// Ctrl + F12
			if (m.Msg == WM_HOTKEY && (int)m.WParam == HOTKEY_ID)
			{
				// Add
				this.dataGridView_Colorlist.Rows.Insert(0, "", this.textBox_RGB.Text, this.textBox_Hex.Text);
				// Column 0 holds an empty string, so the swatch is shown by the cell's back colour
				// alone; Form_Main_Load makes its selection colours transparent so selecting it
				// does not hide that.
				this.dataGridView_Colorlist[0, 0].Style.BackColor = this.pictureBox_Color.BackColor;
				
				// Unselect All Cell
				this.dataGridView_Colorlist.ClearSelection();
			}
		}
		#endregion
	}
}
