using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZalveRix.GUI.PROMO
{
    public partial class frmAdvPayProCusts
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgList = new DataGridView();
            btnExit = new Button();
            ((ISupportInitialize)dgList).BeginInit();
            SuspendLayout();
            // 
            // dgList
            // 
            dgList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgList.DefaultCellStyle = dataGridViewCellStyle1;
            dgList.Location = new Point(12, 26);
            dgList.Name = "dgList";
            dgList.ReadOnly = true;
            dgList.RowHeadersVisible = false;
            dgList.Size = new Size(649, 325);
            dgList.TabIndex = 3;
            dgList.RowPrePaint += dgList_RowPrePaint;
            dgList.DoubleClick += dgList_DoubleClick;
            // 
            // btnExit
            // 
            btnExit.BackColor = Color.FromArgb(116, 116, 112);
            btnExit.Font = new Font("Segoe UI", 9F);
            btnExit.ForeColor = Color.Maroon;
            btnExit.Image = Properties.Resources.Exit16;
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(577, 357);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(84, 30);
            btnExit.TabIndex = 17;
            btnExit.TabStop = false;
            btnExit.Tag = "Exit";
            btnExit.Text = "خروج Esc";
            btnExit.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // frmAdvPayProCusts
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(673, 421);
            Controls.Add(btnExit);
            Controls.Add(dgList);
            Name = "frmAdvPayProCusts";
            Text = "قائمة المستفيدين ";
            Load += frmAdvPayProCusts_Load;
            Controls.SetChildIndex(dgList, 0);
            Controls.SetChildIndex(btnExit, 0);
            ((ISupportInitialize)dgList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private DataGridView dgList;
        private Button btnExit;
    }
}
