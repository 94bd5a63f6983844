/*
 * Drives Form_Main through reflection rather than real input: private handlers, the WndProc
 * override and the form's static user32 imports are invoked by name, so renaming any of them
 * breaks these tests. xUnit builds a fresh instance for each test, so the constructor shows a new
 * form and pumps messages until Load has run, and Dispose closes it. Hotkey presses are faked as
 * WM_HOTKEY messages and right clicks as CellMouseDown events. Grid cells are read by column
 * index: 0 is the swatch, 1 is RGB and 2 is hex. The clipboard, cursor and global hotkey tests
 * touch system-wide state shared with other programs.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Picolor.Tests
{
	// Each test opens Form_Main as Program.Main does and closes it at the end
	public class Form_MainTests : IDisposable
	{
		#region - Value -
		private const int WM_HOTKEY = 0x0312;
		private const int MOD_CONTROL = 0x0002;
		private readonly Form_Main form = new Form_Main();
		private readonly DataGridView grid;
		#endregion


		#region - Helper -
		public Form_MainTests()
		{
			// Show creates the handle and raises Load, and Pump lets it finish before the grid is
			// looked up.
			this.form.Show();
			Pump();
			this.grid = (DataGridView)Find("dataGridView_Colorlist");
		}

		public void Dispose()
		{
			this.form.Close();
			this.form.Dispose();
		}

		private Control Find(string name)
		{
			// Searches nested controls as well; an unknown name throws because the result array is
			// empty.
			return this.form.Controls.Find(name, true)[0];
		}

		// Runs the form's own handler or override
		private void Call(string name, params object[] args)
		{
			// Any exception thrown by the handler reaches the test wrapped in a
			// TargetInvocationException.
			typeof(Form_Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, args);
		}

		// Form_Main's own user32.dll import, to see whether Ctrl + F12 is still held
		private static int Import(string name, params object[] args)
		{
			return (int)typeof(Form_Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
		}

		private void Hotkey(int msg, int id)
		{
			// WM_HOTKEY carries the hotkey id in wParam, so the id goes there.
			Call("WndProc", Message.Create(this.form.Handle, msg, (IntPtr)id, IntPtr.Zero));
		}

		private void RightClick(int column, int row)
		{
			// Row -1 addresses the column header, which the header test uses.
			Call("dataGridView_Colorlist_CellMouseDown", this.grid, new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
		}

		private static void Pump()
		{
			// Gives queued messages about 200 ms in all (20 rounds of 10 ms) to be handled.
			for (int i = 0; i < 20; i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}
		#endregion


		#region - Test -
		[Fact]
		public void Start_ShowsFormAndLoadRunsToItsEnd()
		{
			Assert.True(this.form.Visible);
			Assert.Equal("Picolor", this.form.Text);
			Assert.NotNull(this.form.Icon);
			Assert.Empty(this.grid.Rows);
			Assert.NotNull(Find("textBox_RGB"));
			Assert.NotNull(Find("textBox_Position"));
			Assert.NotNull(Find("textBox_Hex"));
			Assert.NotNull(Find("pictureBox_Color"));

			// Last steps of Load: transparent swatch selection, menu on the RGB and hex columns
			Assert.Equal(Color.Transparent, this.grid.Columns["Column_Color"].DefaultCellStyle.SelectionBackColor);
			Assert.Null(this.grid.Columns["Column_Color"].ContextMenuStrip);
			Assert.Equal("クリップボードにコピー", this.grid.Columns["Column_RGB"].ContextMenuStrip.Items[0].Text);
			Assert.Same(this.grid.Columns["Column_RGB"].ContextMenuStrip, this.grid.Columns["Column_Hex"].ContextMenuStrip);
		}

		[Fact]
		public void TimerTick_ReadsThePixelUnderTheCursor()
		{
			Color color = Color.FromArgb(10, 11, 12);
			// The cursor at (550,450) falls inside this borderless 100 by 100 window at (500,400),
			// so the pixel read is its back colour.
			using (Form window = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = color, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(500, 400, 100, 100) })
			{
				window.Show();
				Cursor.Position = new Point(550, 450);
				Pump();

				Call("timer_Mouse_Tick", this, EventArgs.Empty);

				Assert.Equal("X = 550 Y = 450", Find("textBox_Position").Text);
				Assert.Equal("RGB(10,11,12)", Find("textBox_RGB").Text);
				// Hex is lowercase, with two digits per channel.
				Assert.Equal("#0a0b0c", Find("textBox_Hex").Text);
				Assert.Equal(color.ToArgb(), Find("pictureBox_Color").BackColor.ToArgb());
			}
		}

		[Fact]
		public void Hotkey_InsertsTheCurrentColourAtTheTop()
		{
			string hex = Find("textBox_Hex").Text;
			Hotkey(WM_HOTKEY, 33);
			Find("textBox_RGB").Text = "RGB(1,2,3)";
			Find("textBox_Hex").Text = "#010203";
			Find("pictureBox_Color").BackColor = Color.FromArgb(1, 2, 3);
			// The second press inserts above the first, so row 0 holds the newest colour and the
			// first one moves to row 1.
			Hotkey(WM_HOTKEY, 33);

			Assert.Equal(2, this.grid.Rows.Count);
			Assert.Equal(Color.FromArgb(1, 2, 3), this.grid[0, 0].Style.BackColor);
			Assert.Equal("RGB(1,2,3)", this.grid[1, 0].Value);
			Assert.Equal("#010203", this.grid[2, 0].Value);
			Assert.Equal(hex, this.grid[2, 1].Value);
			// Inserting rows leaves no cell selected.
			Assert.Empty(this.grid.SelectedCells);

			// Another id or another message adds nothing
			Hotkey(WM_HOTKEY, 34);
			// 0x0100 is WM_KEYDOWN, so only WM_HOTKEY with id 33 adds a row.
			Hotkey(0x0100, 33);
			Assert.Equal(2, this.grid.Rows.Count);
		}

		[Fact]
		public void RightClickAndCopy_PutTheCellTextOnTheClipboard()
		{
			Find("textBox_Hex").Text = "#0a0b0c";
			Hotkey(WM_HOTKEY, 33);

			RightClick(2, 0);
			Assert.True(this.grid[2, 0].Selected);
			Assert.Same(this.grid[2, 0], this.grid.CurrentCell);

			this.grid.Columns["Column_Hex"].ContextMenuStrip.Items[0].PerformClick();
			Assert.Equal("#0a0b0c", Clipboard.GetText());
		}

		[Fact]
		public void HeaderRightClickAndCopyWithNoCurrentCell_DoNothing()
		{
			Hotkey(WM_HOTKEY, 33);
			Clipboard.SetText("before");

			// Header: index -1
			RightClick(1, -1);
			Assert.Empty(this.grid.SelectedCells);

			this.grid.CurrentCell = null;
			this.grid.Columns["Column_RGB"].ContextMenuStrip.Items[0].PerformClick();
			Assert.Equal("before", Clipboard.GetText());
		}

		[Fact]
		public void Close_ReleasesTheHotkey()
		{
			// Held by the open form
			Assert.Equal(0, Import("RegisterHotKey", IntPtr.Zero, 1, MOD_CONTROL, (int)Keys.F12));

			this.form.Close();
			Assert.NotEqual(0, Import("RegisterHotKey", IntPtr.Zero, 1, MOD_CONTROL, (int)Keys.F12));
			// Releases the test's own registration so it does not block later tests.
			Import("UnregisterHotKey", IntPtr.Zero, 1);
		}
		#endregion
	}
}
