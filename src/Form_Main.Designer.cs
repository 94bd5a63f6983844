namespace Picolor
{
	partial class Form_Main
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
			this.textBox_Position = new System.Windows.Forms.TextBox();
			this.timer_Mouse = new System.Windows.Forms.Timer(this.components);
			this.textBox_RGB = new System.Windows.Forms.TextBox();
			this.pictureBox_Color = new System.Windows.Forms.PictureBox();
			this.textBox_Hex = new System.Windows.Forms.TextBox();
			this.dataGridView_Colorlist = new System.Windows.Forms.DataGridView();
			this.Column_Color = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_RGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_Hex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuStrip_Colorlist = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip_Colorlist = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Color)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Colorlist)).BeginInit();
			this.contextMenuStrip_Colorlist.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox_Position
			// 
			this.textBox_Position.Location = new System.Drawing.Point(12, 37);
			this.textBox_Position.Name = "textBox_Position";
			this.textBox_Position.Size = new System.Drawing.Size(100, 19);
			this.textBox_Position.TabIndex = 2;
			this.textBox_Position.TabStop = false;
			this.textBox_Position.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip_Colorlist.SetToolTip(this.textBox_Position, "カーソルポジション");
			// 
			// timer_Mouse
			// 
			this.timer_Mouse.Enabled = true;
			this.timer_Mouse.Interval = 1;
			this.timer_Mouse.Tick += new System.EventHandler(this.timer_Mouse_Tick);
			// 
			// textBox_RGB
			// 
			this.textBox_RGB.Location = new System.Drawing.Point(12, 12);
			this.textBox_RGB.Name = "textBox_RGB";
			this.textBox_RGB.Size = new System.Drawing.Size(166, 19);
			this.textBox_RGB.TabIndex = 1;
			this.textBox_RGB.TabStop = false;
			this.textBox_RGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip_Colorlist.SetToolTip(this.textBox_RGB, "RGB");
			// 
			// pictureBox_Color
			// 
			this.pictureBox_Color.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox_Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox_Color.Location = new System.Drawing.Point(12, 62);
			this.pictureBox_Color.Name = "pictureBox_Color";
			this.pictureBox_Color.Size = new System.Drawing.Size(166, 72);
			this.pictureBox_Color.TabIndex = 3;
			this.pictureBox_Color.TabStop = false;
			this.toolTip_Colorlist.SetToolTip(this.pictureBox_Color, "色");
			// 
			// textBox_Hex
			// 
			this.textBox_Hex.Location = new System.Drawing.Point(118, 37);
			this.textBox_Hex.Name = "textBox_Hex";
			this.textBox_Hex.Size = new System.Drawing.Size(60, 19);
			this.textBox_Hex.TabIndex = 3;
			this.textBox_Hex.TabStop = false;
			this.textBox_Hex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip_Colorlist.SetToolTip(this.textBox_Hex, "16進数");
			// 
			// dataGridView_Colorlist
			// 
			this.dataGridView_Colorlist.AllowUserToAddRows = false;
			this.dataGridView_Colorlist.AllowUserToDeleteRows = false;
			this.dataGridView_Colorlist.AllowUserToResizeColumns = false;
			this.dataGridView_Colorlist.AllowUserToResizeRows = false;
			this.dataGridView_Colorlist.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView_Colorlist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView_Colorlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dataGridView_Colorlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Colorlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Color,
            this.Column_RGB,
            this.Column_Hex});
			this.dataGridView_Colorlist.GridColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridView_Colorlist.Location = new System.Drawing.Point(184, 12);
			this.dataGridView_Colorlist.MultiSelect = false;
			this.dataGridView_Colorlist.Name = "dataGridView_Colorlist";
			this.dataGridView_Colorlist.ReadOnly = true;
			this.dataGridView_Colorlist.RowHeadersVisible = false;
			this.dataGridView_Colorlist.RowTemplate.Height = 21;
			this.dataGridView_Colorlist.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dataGridView_Colorlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView_Colorlist.Size = new System.Drawing.Size(208, 122);
			this.dataGridView_Colorlist.TabIndex = 0;
			this.dataGridView_Colorlist.TabStop = false;
			this.dataGridView_Colorlist.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Colorlist_CellMouseDown);
			// 
			// Column_Color
			// 
			this.Column_Color.HeaderText = "色";
			this.Column_Color.Name = "Column_Color";
			this.Column_Color.ReadOnly = true;
			this.Column_Color.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column_Color.Width = 45;
			// 
			// Column_RGB
			// 
			this.Column_RGB.HeaderText = "RGB";
			this.Column_RGB.Name = "Column_RGB";
			this.Column_RGB.ReadOnly = true;
			this.Column_RGB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column_RGB.Width = 105;
			// 
			// Column_Hex
			// 
			this.Column_Hex.HeaderText = "16進数";
			this.Column_Hex.Name = "Column_Hex";
			this.Column_Hex.ReadOnly = true;
			this.Column_Hex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column_Hex.Width = 55;
			// 
			// contextMenuStrip_Colorlist
			// 
			this.contextMenuStrip_Colorlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Copy});
			this.contextMenuStrip_Colorlist.Name = "contextMenuStrip_Colorlist";
			this.contextMenuStrip_Colorlist.Size = new System.Drawing.Size(178, 26);
			// 
			// ToolStripMenuItem_Copy
			// 
			this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
			this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(177, 22);
			this.ToolStripMenuItem_Copy.Text = "クリップボードにコピー";
			this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Copy_Click);
			// 
			// Form_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(406, 142);
			this.Controls.Add(this.dataGridView_Colorlist);
			this.Controls.Add(this.textBox_Hex);
			this.Controls.Add(this.pictureBox_Color);
			this.Controls.Add(this.textBox_RGB);
			this.Controls.Add(this.textBox_Position);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Main";
			this.Text = "Picolor";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_FormClosed);
			this.Load += new System.EventHandler(this.Form_Main_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Color)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Colorlist)).EndInit();
			this.contextMenuStrip_Colorlist.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.TextBox textBox_Position;
		private System.Windows.Forms.Timer timer_Mouse;
		private System.Windows.Forms.TextBox textBox_RGB;
		private System.Windows.Forms.PictureBox pictureBox_Color;
		private System.Windows.Forms.TextBox textBox_Hex;
		private System.Windows.Forms.DataGridView dataGridView_Colorlist;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Colorlist;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Color;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_RGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_Hex;
		private System.Windows.Forms.ToolTip toolTip_Colorlist;
	}
}
