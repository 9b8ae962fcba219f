namespace DotNet.WinForm
{
	partial class FrmCardTypeSelect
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

		private void grid充值_CurrentCellDirtyStateChanged( object sender, System.EventArgs e )
		{
			if( grid充值.IsCurrentCellDirty )
			{
				this.grid充值.CommitEdit( System.Windows.Forms.DataGridViewDataErrorContexts.Commit );
			}
		}

		private void dataGridViewExtend3_CurrentCellDirtyStateChanged( object sender, System.EventArgs e )
		{
			if( dataGridViewExtend3.IsCurrentCellDirty )
			{
				this.dataGridViewExtend3.CommitEdit( System.Windows.Forms.DataGridViewDataErrorContexts.Commit );
			}
		}

		private void dataGridViewExtend1_CurrentCellDirtyStateChanged( object sender, System.EventArgs e )
		{
			if( dataGridViewExtend1.IsCurrentCellDirty )
			{
				this.dataGridViewExtend1.CommitEdit( System.Windows.Forms.DataGridViewDataErrorContexts.Commit );
			}
		}

		private void dataGridViewExtend6_CurrentCellDirtyStateChanged( object sender, System.EventArgs e )
		{
			if( dataGridViewExtend6.IsCurrentCellDirty )
			{
				this.dataGridViewExtend6.CommitEdit( System.Windows.Forms.DataGridViewDataErrorContexts.Commit );
			}
		}

		private void Grd限制可操作该票的角色列表_CurrentCellDirtyStateChanged( object sender, System.EventArgs e )
		{
			if( Grd限制可操作该票的角色列表.IsCurrentCellDirty )
			{
				this.Grd限制可操作该票的角色列表.CommitEdit( System.Windows.Forms.DataGridViewDataErrorContexts.Commit );
			}
		}

		private void edtZjNum_Click( object sender, System.EventArgs e )
		{
			if( this.edtZjNum.Checked )
			{
				this.edtZjMaxNum.Value = 1;
			}
			else
			{
				this.edtZjMaxNum.Value = 0;
			}
		}

		private void menuStrip2_ItemClicked( object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e )
		{

		}
	}
}
