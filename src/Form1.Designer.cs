namespace MTD_SE_Reg
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.b_reg = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.t_name = new System.Windows.Forms.TextBox();
            this.t_reg = new System.Windows.Forms.TextBox();
            this.l_result = new System.Windows.Forms.Label();
            this.Users = new System.Windows.Forms.ListBox();
            this.UsersDel = new System.Windows.Forms.Button();
            this.User = new System.Windows.Forms.TextBox();
            this.UserInclude = new System.Windows.Forms.Button();
            this.UsersUpdate = new System.Windows.Forms.Button();
            this.m_numusers = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // b_reg
            // 
            this.b_reg.Location = new System.Drawing.Point(25, 129);
            this.b_reg.Name = "b_reg";
            this.b_reg.Size = new System.Drawing.Size(394, 23);
            this.b_reg.TabIndex = 0;
            this.b_reg.Text = "Register";
            this.b_reg.UseVisualStyleBackColor = true;
            this.b_reg.Click += new System.EventHandler(this.b_reg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "First Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Registration Code";
            // 
            // t_name
            // 
            this.t_name.Location = new System.Drawing.Point(126, 24);
            this.t_name.Name = "t_name";
            this.t_name.Size = new System.Drawing.Size(293, 20);
            this.t_name.TabIndex = 4;
            // 
            // t_reg
            // 
            this.t_reg.Location = new System.Drawing.Point(126, 56);
            this.t_reg.Name = "t_reg";
            this.t_reg.Size = new System.Drawing.Size(293, 20);
            this.t_reg.TabIndex = 6;
            // 
            // l_result
            // 
            this.l_result.AutoSize = true;
            this.l_result.Location = new System.Drawing.Point(23, 102);
            this.l_result.Name = "l_result";
            this.l_result.Size = new System.Drawing.Size(40, 13);
            this.l_result.TabIndex = 7;
            this.l_result.Text = "l_result";
            // 
            // Users
            // 
            this.Users.FormattingEnabled = true;
            this.Users.Location = new System.Drawing.Point(210, 196);
            this.Users.Name = "Users";
            this.Users.Size = new System.Drawing.Size(209, 121);
            this.Users.TabIndex = 8;
            // 
            // UsersDel
            // 
            this.UsersDel.Location = new System.Drawing.Point(264, 324);
            this.UsersDel.Name = "UsersDel";
            this.UsersDel.Size = new System.Drawing.Size(107, 21);
            this.UsersDel.TabIndex = 9;
            this.UsersDel.Text = "Delete";
            this.UsersDel.UseVisualStyleBackColor = true;
            this.UsersDel.Click += new System.EventHandler(this.UsersDel_Click);
            // 
            // User
            // 
            this.User.Location = new System.Drawing.Point(26, 196);
            this.User.Name = "User";
            this.User.Size = new System.Drawing.Size(178, 20);
            this.User.TabIndex = 10;
            // 
            // UserInclude
            // 
            this.UserInclude.Location = new System.Drawing.Point(70, 222);
            this.UserInclude.Name = "UserInclude";
            this.UserInclude.Size = new System.Drawing.Size(92, 23);
            this.UserInclude.TabIndex = 11;
            this.UserInclude.Text = ">>";
            this.UserInclude.UseVisualStyleBackColor = true;
            this.UserInclude.Click += new System.EventHandler(this.UserInclude_Click);
            // 
            // UsersUpdate
            // 
            this.UsersUpdate.Location = new System.Drawing.Point(70, 319);
            this.UsersUpdate.Name = "UsersUpdate";
            this.UsersUpdate.Size = new System.Drawing.Size(103, 26);
            this.UsersUpdate.TabIndex = 12;
            this.UsersUpdate.Text = "Update";
            this.UsersUpdate.UseVisualStyleBackColor = true;
            this.UsersUpdate.Click += new System.EventHandler(this.UsersUpdate_Click);
            // 
            // m_numusers
            // 
            this.m_numusers.AutoSize = true;
            this.m_numusers.Location = new System.Drawing.Point(23, 167);
            this.m_numusers.Name = "m_numusers";
            this.m_numusers.Size = new System.Drawing.Size(52, 13);
            this.m_numusers.TabIndex = 13;
            this.m_numusers.Text = "numusers";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 353);
            this.Controls.Add(this.m_numusers);
            this.Controls.Add(this.UsersUpdate);
            this.Controls.Add(this.UserInclude);
            this.Controls.Add(this.User);
            this.Controls.Add(this.UsersDel);
            this.Controls.Add(this.Users);
            this.Controls.Add(this.l_result);
            this.Controls.Add(this.t_reg);
            this.Controls.Add(this.t_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_reg);
            this.Name = "Form1";
            this.Text = "Gartalia text Driver SE Registration";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button b_reg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox t_name;
        private System.Windows.Forms.TextBox t_reg;
        private System.Windows.Forms.Label l_result;
        private System.Windows.Forms.ListBox Users;
        private System.Windows.Forms.Button UsersDel;
        private System.Windows.Forms.TextBox User;
        private System.Windows.Forms.Button UserInclude;
        private System.Windows.Forms.Button UsersUpdate;
        private System.Windows.Forms.Label m_numusers;
    }
}
