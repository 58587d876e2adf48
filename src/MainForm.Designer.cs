namespace Kaspersky
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.button_open9 = new System.Windows.Forms.Button();
			this.button_open11 = new System.Windows.Forms.Button();
			this.button_copybase = new System.Windows.Forms.Button();
			this.button_update = new System.Windows.Forms.Button();
			this.button_unreg = new System.Windows.Forms.Button();
			this.button_reg = new System.Windows.Forms.Button();
			this.button_notes = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button_open9
			// 
			this.button_open9.Location = new System.Drawing.Point(12, 157);
			this.button_open9.Name = "button_open9";
			this.button_open9.Size = new System.Drawing.Size(75, 23);
			this.button_open9.TabIndex = 1;
			this.button_open9.Text = "打开KAV9";
			this.button_open9.UseVisualStyleBackColor = true;
			this.button_open9.Click += new System.EventHandler(this.Button_open9Click);
			// 
			// button_open11
			// 
			this.button_open11.Location = new System.Drawing.Point(12, 128);
			this.button_open11.Name = "button_open11";
			this.button_open11.Size = new System.Drawing.Size(75, 23);
			this.button_open11.TabIndex = 2;
			this.button_open11.Text = "打开KAV11";
			this.button_open11.UseVisualStyleBackColor = true;
			this.button_open11.Click += new System.EventHandler(this.Button_open11Click);
			// 
			// button_copybase
			// 
			this.button_copybase.Location = new System.Drawing.Point(12, 99);
			this.button_copybase.Name = "button_copybase";
			this.button_copybase.Size = new System.Drawing.Size(75, 23);
			this.button_copybase.TabIndex = 3;
			this.button_copybase.Text = "复制病毒库";
			this.button_copybase.UseVisualStyleBackColor = true;
			this.button_copybase.Click += new System.EventHandler(this.Button_copybaseClick);
			// 
			// button_update
			// 
			this.button_update.Location = new System.Drawing.Point(12, 70);
			this.button_update.Name = "button_update";
			this.button_update.Size = new System.Drawing.Size(75, 23);
			this.button_update.TabIndex = 4;
			this.button_update.Text = "升级病毒库";
			this.button_update.UseVisualStyleBackColor = true;
			this.button_update.Click += new System.EventHandler(this.Button_updateClick);
			// 
			// button_unreg
			// 
			this.button_unreg.Location = new System.Drawing.Point(12, 41);
			this.button_unreg.Name = "button_unreg";
			this.button_unreg.Size = new System.Drawing.Size(75, 23);
			this.button_unreg.TabIndex = 5;
			this.button_unreg.Text = "删除注册表";
			this.button_unreg.UseVisualStyleBackColor = true;
			this.button_unreg.Click += new System.EventHandler(this.Button_unregClick);
			// 
			// button_reg
			// 
			this.button_reg.Location = new System.Drawing.Point(12, 12);
			this.button_reg.Name = "button_reg";
			this.button_reg.Size = new System.Drawing.Size(75, 23);
			this.button_reg.TabIndex = 6;
			this.button_reg.Text = "导入注册表";
			this.button_reg.UseVisualStyleBackColor = true;
			this.button_reg.Click += new System.EventHandler(this.Button_regClick);
			// 
			// button_notes
			// 
			this.button_notes.Location = new System.Drawing.Point(12, 186);
			this.button_notes.Name = "button_notes";
			this.button_notes.Size = new System.Drawing.Size(75, 23);
			this.button_notes.TabIndex = 1;
			this.button_notes.Text = "注意事项";
			this.button_notes.UseVisualStyleBackColor = true;
			this.button_notes.Click += new System.EventHandler(this.Button_notesClick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(496, 340);
			this.Controls.Add(this.button_notes);
			this.Controls.Add(this.button_open9);
			this.Controls.Add(this.button_open11);
			this.Controls.Add(this.button_copybase);
			this.Controls.Add(this.button_update);
			this.Controls.Add(this.button_unreg);
			this.Controls.Add(this.button_reg);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "卡巴斯基便携版启动器";
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Button button_open9;
		private System.Windows.Forms.Button button_open11;
		private System.Windows.Forms.Button button_copybase;
		private System.Windows.Forms.Button button_update;
		private System.Windows.Forms.Button button_unreg;
		private System.Windows.Forms.Button button_reg;
		private System.Windows.Forms.Button button_notes;
	}
}
