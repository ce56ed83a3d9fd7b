using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReconApplication
{
    /// <summary>
    /// The ongoing inventory schedule that QuickAdd packages: the kinds, time, day, week and idle
    /// minutes that 'renlemex createSchedule' accepts. The chosen schedule is shared (static) by
    /// the main window and the QuickAdd dialog.
    /// </summary>
    public class frmCreateSchedule : Form
    {
        private static readonly string[] Kinds = { "None", "Daily", "Weekly", "Monthly", "On startup", "On login", "On idle" };
        private static readonly string[] Switches = { "", "-daily", "-weekly", "-monthly", "-onstartup", "-onlogin", "-onidle" };

        private static int scheduleKind = 0;
        private static string scheduleTime = "09:00";
        private static string scheduleDay = "MON";
        private static string scheduleWeek = "";
        private static string scheduleIdleMinutes = "10";

        public frmCreateSchedule()
        {
            this.InitializeComponent();
            this.cbxKind.Items.AddRange(Kinds);
            this.cbxDay.Items.AddRange(new object[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN", "*", "1", "7", "15", "LAST" });
            this.cbxWeek.Items.AddRange(new object[] { "", "FIRST", "SECOND", "THIRD", "FOURTH", "LAST" });
        }

        /// <summary>
        /// Sets the shared schedule: the kind by its name in the dialog ("None", "Weekly", ...),
        /// the time as HH:mm, the day (MON..SUN, * or a day of the month), the week of the month
        /// ("" for none) and the idle minutes.
        /// </summary>
        public static void setSchedule(string kind, string time, string day, string week, string idleMinutes)
        {
            scheduleKind = Math.Max(0, Array.IndexOf(Kinds, kind));
            scheduleTime = time;
            scheduleDay = day;
            scheduleWeek = week;
            scheduleIdleMinutes = idleMinutes;
        }

        /// <summary>
        /// The renlemex command line that creates the schedule, or "" for no schedule.
        /// </summary>
        public static string getSchedulingArguments()
        {
            switch (Switches[scheduleKind])
            {
                case "":
                    return "";
                case "-daily":
                    return "createSchedule -daily -time " + scheduleTime;
                case "-weekly":
                    return "createSchedule -weekly -day " + scheduleDay + " -time " + scheduleTime;
                case "-monthly":
                    return "createSchedule -monthly " + (scheduleWeek != "" ? "-week " + scheduleWeek + " " : "") + "-day " + scheduleDay + " -time " + scheduleTime;
                case "-onidle":
                    return "createSchedule -onidle -idletime " + scheduleIdleMinutes;
                default:
                    return "createSchedule " + Switches[scheduleKind];
            }
        }

        /// <summary>
        /// The schedule in words, for the labels that open this dialog.
        /// </summary>
        public static string getScheduleDescription()
        {
            switch (Switches[scheduleKind])
            {
                case "":
                    return "Schedule Ongoing Inventory Updates...";
                case "-daily":
                    return "Inventory updates daily at " + scheduleTime;
                case "-weekly":
                    return "Inventory updates weekly on " + scheduleDay + " at " + scheduleTime;
                case "-monthly":
                    return "Inventory updates monthly on " + (scheduleWeek != "" ? scheduleWeek + " " : "day ") + scheduleDay + " at " + scheduleTime;
                case "-onidle":
                    return "Inventory updates after " + scheduleIdleMinutes + " idle minutes";
                default:
                    return "Inventory updates " + Kinds[scheduleKind].ToLower();
            }
        }

        private void frmCreateSchedule_Load(object sender, EventArgs e)
        {
            this.cbxKind.SelectedIndex = scheduleKind;
            this.txtTime.Text = scheduleTime;
            this.cbxDay.Text = scheduleDay;
            this.cbxWeek.Text = scheduleWeek;
            this.numIdleMinutes.Value = Convert.ToDecimal(scheduleIdleMinutes);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            setSchedule(this.cbxKind.Text, this.txtTime.Text.Trim(), this.cbxDay.Text.Trim().ToUpper(), this.cbxWeek.Text.Trim().ToUpper(), this.numIdleMinutes.Value.ToString());

            // The windows refresh their schedule labels when they are activated again; Mono does
            // not always activate them after a dialog, so the labels are set here too.
            foreach (Form form in Application.OpenForms)
            {
                foreach (Control label in form.Controls.Find("lblCurrentSchedule", true))
                    label.Text = getScheduleDescription();
                if (form is frmReconMainWindow)
                    ((frmReconMainWindow)form).centerScheduleLabel();
            }

            this.DialogResult = DialogResult.OK;
        }

        private static Label NewLabel(string text, int y)
        {
            return new Label { Text = text, Location = new Point(12, y + 3), Size = new Size(110, 15), TextAlign = ContentAlignment.TopRight };
        }

        private void InitializeComponent()
        {
            this.cbxKind = new System.Windows.Forms.ComboBox();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.cbxDay = new System.Windows.Forms.ComboBox();
            this.cbxWeek = new System.Windows.Forms.ComboBox();
            this.numIdleMinutes = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxKind
            // 
            this.cbxKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKind.Location = new System.Drawing.Point(128, 12);
            this.cbxKind.Name = "cbxKind";
            this.cbxKind.Size = new System.Drawing.Size(150, 21);
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(128, 40);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(60, 20);
            // 
            // cbxDay
            // 
            this.cbxDay.Location = new System.Drawing.Point(128, 67);
            this.cbxDay.Name = "cbxDay";
            this.cbxDay.Size = new System.Drawing.Size(80, 21);
            // 
            // cbxWeek
            // 
            this.cbxWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWeek.Location = new System.Drawing.Point(128, 94);
            this.cbxWeek.Name = "cbxWeek";
            this.cbxWeek.Size = new System.Drawing.Size(100, 21);
            // 
            // numIdleMinutes
            // 
            this.numIdleMinutes.Location = new System.Drawing.Point(128, 121);
            this.numIdleMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numIdleMinutes.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numIdleMinutes.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numIdleMinutes.Name = "numIdleMinutes";
            this.numIdleMinutes.Size = new System.Drawing.Size(60, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(122, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(203, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmCreateSchedule
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 191);
            this.Controls.Add(NewLabel("Schedule:", 12));
            this.Controls.Add(NewLabel("Time (HH:mm):", 40));
            this.Controls.Add(NewLabel("Day:", 67));
            this.Controls.Add(NewLabel("Week of month:", 94));
            this.Controls.Add(NewLabel("Idle minutes:", 121));
            this.Controls.Add(this.cbxKind);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.cbxDay);
            this.Controls.Add(this.cbxWeek);
            this.Controls.Add(this.numIdleMinutes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Schedule Ongoing Inventory Updates";
            this.Load += new System.EventHandler(this.frmCreateSchedule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numIdleMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBox cbxKind;
        private TextBox txtTime;
        private ComboBox cbxDay;
        private ComboBox cbxWeek;
        private NumericUpDown numIdleMinutes;
        private Button btnOK;
        private Button btnCancel;
    }
}
