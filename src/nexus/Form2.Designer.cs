namespace nexus
{
    partial class Form2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.ready = new System.Windows.Forms.Button();
            this.timeout = new System.Windows.Forms.Button();
            this.coaching = new System.Windows.Forms.Button();
            this.meeting = new System.Windows.Forms.Button();
            this.lunch = new System.Windows.Forms.Button();
            this.training = new System.Windows.Forms.Button();
            this.@break = new System.Windows.Forms.Button();
            this.time = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.idnumber = new System.Windows.Forms.Label();
            this.timein = new System.Windows.Forms.Button();
            this.attendance = new System.Windows.Forms.Button();
            this.logout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ready
            // 
            this.ready.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ready.Location = new System.Drawing.Point(15, 263);
            this.ready.Name = "ready";
            this.ready.Size = new System.Drawing.Size(109, 32);
            this.ready.TabIndex = 3;
            this.ready.Text = "Ready";
            this.ready.UseVisualStyleBackColor = true;
            this.ready.Click += new System.EventHandler(this.ready_Click);
            // 
            // timeout
            // 
            this.timeout.BackColor = System.Drawing.Color.Firebrick;
            this.timeout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.timeout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.timeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeout.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.timeout.Location = new System.Drawing.Point(176, 186);
            this.timeout.Name = "timeout";
            this.timeout.Size = new System.Drawing.Size(165, 32);
            this.timeout.TabIndex = 5;
            this.timeout.Text = "Time Out";
            this.timeout.UseVisualStyleBackColor = false;
            this.timeout.Click += new System.EventHandler(this.timeout_Click);
            // 
            // coaching
            // 
            this.coaching.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.coaching.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coaching.Location = new System.Drawing.Point(124, 263);
            this.coaching.Name = "coaching";
            this.coaching.Size = new System.Drawing.Size(109, 32);
            this.coaching.TabIndex = 6;
            this.coaching.Text = "Coaching";
            this.coaching.UseVisualStyleBackColor = false;
            this.coaching.Click += new System.EventHandler(this.coaching_Click);
            // 
            // meeting
            // 
            this.meeting.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meeting.Location = new System.Drawing.Point(233, 263);
            this.meeting.Name = "meeting";
            this.meeting.Size = new System.Drawing.Size(109, 32);
            this.meeting.TabIndex = 7;
            this.meeting.Text = "Meeting";
            this.meeting.UseVisualStyleBackColor = true;
            this.meeting.Click += new System.EventHandler(this.meeting_Click);
            // 
            // lunch
            // 
            this.lunch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lunch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lunch.Location = new System.Drawing.Point(15, 295);
            this.lunch.Name = "lunch";
            this.lunch.Size = new System.Drawing.Size(109, 32);
            this.lunch.TabIndex = 8;
            this.lunch.Text = "Lunch";
            this.lunch.UseVisualStyleBackColor = false;
            this.lunch.Click += new System.EventHandler(this.lunch_Click);
            // 
            // training
            // 
            this.training.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.training.Location = new System.Drawing.Point(124, 295);
            this.training.Name = "training";
            this.training.Size = new System.Drawing.Size(109, 32);
            this.training.TabIndex = 9;
            this.training.Text = "Training";
            this.training.UseVisualStyleBackColor = true;
            this.training.Click += new System.EventHandler(this.training_Click);
            // 
            // break
            // 
            this.@break.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.@break.Location = new System.Drawing.Point(233, 295);
            this.@break.Name = "break";
            this.@break.Size = new System.Drawing.Size(109, 32);
            this.@break.TabIndex = 10;
            this.@break.Text = "Break";
            this.@break.UseVisualStyleBackColor = true;
            this.@break.Click += new System.EventHandler(this.break_Click);
            // 
            // time
            // 
            this.time.AutoSize = true;
            this.time.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.time.Location = new System.Drawing.Point(8, 9);
            this.time.Name = "time";
            this.time.Size = new System.Drawing.Size(39, 17);
            this.time.TabIndex = 11;
            this.time.Text = "Time";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label3.Location = new System.Drawing.Point(137, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "WELCOME";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // idnumber
            // 
            this.idnumber.AutoSize = true;
            this.idnumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idnumber.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.idnumber.Location = new System.Drawing.Point(148, 101);
            this.idnumber.Name = "idnumber";
            this.idnumber.Size = new System.Drawing.Size(0, 17);
            this.idnumber.TabIndex = 15;
            // 
            // timein
            // 
            this.timein.BackColor = System.Drawing.Color.Firebrick;
            this.timein.Cursor = System.Windows.Forms.Cursors.Hand;
            this.timein.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.timein.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timein.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.timein.Location = new System.Drawing.Point(12, 186);
            this.timein.Name = "timein";
            this.timein.Size = new System.Drawing.Size(165, 32);
            this.timein.TabIndex = 16;
            this.timein.Text = "Time In";
            this.timein.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.timein.UseVisualStyleBackColor = false;
            this.timein.Click += new System.EventHandler(this.timein_Click);
            // 
            // attendance
            // 
            this.attendance.BackColor = System.Drawing.Color.Firebrick;
            this.attendance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.attendance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.attendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.attendance.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.attendance.Location = new System.Drawing.Point(15, 224);
            this.attendance.Name = "attendance";
            this.attendance.Size = new System.Drawing.Size(327, 32);
            this.attendance.TabIndex = 17;
            this.attendance.Text = "Attendance";
            this.attendance.UseVisualStyleBackColor = false;
            this.attendance.Click += new System.EventHandler(this.attendance_Click);
            // 
            // logout
            // 
            this.logout.BackColor = System.Drawing.Color.Firebrick;
            this.logout.BackgroundImage = global::nexus.Properties.Resources.lock4;
            this.logout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.logout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.logout.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logout.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.logout.Location = new System.Drawing.Point(276, 9);
            this.logout.Name = "logout";
            this.logout.Size = new System.Drawing.Size(64, 32);
            this.logout.TabIndex = 18;
            this.logout.Text = "logout";
            this.logout.UseVisualStyleBackColor = false;
            this.logout.Click += new System.EventHandler(this.logout_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(353, 339);
            this.Controls.Add(this.logout);
            this.Controls.Add(this.attendance);
            this.Controls.Add(this.timein);
            this.Controls.Add(this.idnumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.time);
            this.Controls.Add(this.@break);
            this.Controls.Add(this.training);
            this.Controls.Add(this.lunch);
            this.Controls.Add(this.meeting);
            this.Controls.Add(this.coaching);
            this.Controls.Add(this.timeout);
            this.Controls.Add(this.ready);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.Text = "NEXUS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button ready;
        private System.Windows.Forms.Button timeout;
        private System.Windows.Forms.Button coaching;
        private System.Windows.Forms.Button meeting;
        private System.Windows.Forms.Button lunch;
        private System.Windows.Forms.Button training;
        private System.Windows.Forms.Button @break;
        private System.Windows.Forms.Label time;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label idnumber;
        private System.Windows.Forms.Button timein;
        private System.Windows.Forms.Button attendance;
        private System.Windows.Forms.Button logout;
    }
}
