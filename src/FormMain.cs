/*
 * Shows the local time of day as three ByteCtrl rows of hours, minutes and seconds. The
 * constructor fills them once after InitializeComponent has built the controls, and the
 * designer-enabled timerClock then refreshes them every 1000 ms. Each row receives an integer from
 * 0 to 23 or 0 to 59, which always fits in one byte.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BinaryClock
{
    /// <summary>
    /// Main window: the hours, minutes and seconds of the time of day, one row each.
    /// </summary>
    public class FormMain : Form
    {
        private Label labelHours;
        private Label labelMinutes;
        private Label labelSeconds;
        private ByteCtrl byteCtrlHours;
        private ByteCtrl byteCtrlMinutes;
        private ByteCtrl byteCtrlSeconds;
        private Timer timerClock;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormMain()
        {
            // InitializeComponent must come first because ShowTime writes to the ByteCtrl fields
            // it creates. Calling ShowTime here fills the rows before the first tick, a second
            // later.
            InitializeComponent();
            ShowTime();
        }

        /// <summary>
        /// Sets the three rows from the local time of day.
        /// </summary>
        private void ShowTime()
        {
            // A single read keeps all three rows from one instant. Separate reads could straddle a
            // rollover; for example, an hour read at 10:59:59.999 and a minute read after the
            // rollover would show 10:00.
            DateTime now = DateTime.Now;
            byteCtrlHours.IntegerValue = now.Hour;
            byteCtrlMinutes.IntegerValue = now.Minute;
            byteCtrlSeconds.IntegerValue = now.Second;
        }

        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so ShowTime can touch the controls
        /// directly.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            ShowTime();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timerClock, which was constructed with it, so disposing components
            // also stops and releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelHours = new System.Windows.Forms.Label();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.byteCtrlHours = new BinaryClock.ByteCtrl();
            this.byteCtrlMinutes = new BinaryClock.ByteCtrl();
            this.byteCtrlSeconds = new BinaryClock.ByteCtrl();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelHours
            // 
            this.labelHours.AutoSize = true;
            this.labelHours.Location = new System.Drawing.Point(12, 14);
            this.labelHours.Name = "labelHours";
            this.labelHours.Text = "Hours";
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Location = new System.Drawing.Point(12, 54);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Text = "Minutes";
            // 
            // labelSeconds
            // 
            this.labelSeconds.AutoSize = true;
            this.labelSeconds.Location = new System.Drawing.Point(12, 94);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Text = "Seconds";
            // 
            // byteCtrlHours
            // 
            this.byteCtrlHours.Location = new System.Drawing.Point(70, 12);
            this.byteCtrlHours.Name = "byteCtrlHours";
            this.byteCtrlHours.TabIndex = 0;
            // 
            // byteCtrlMinutes
            // 
            this.byteCtrlMinutes.Location = new System.Drawing.Point(70, 52);
            this.byteCtrlMinutes.Name = "byteCtrlMinutes";
            this.byteCtrlMinutes.TabIndex = 1;
            // 
            // byteCtrlSeconds
            // 
            this.byteCtrlSeconds.Location = new System.Drawing.Point(70, 92);
            this.byteCtrlSeconds.Name = "byteCtrlSeconds";
            this.byteCtrlSeconds.TabIndex = 2;
            // 
            // timerClock
            // 
            this.timerClock.Enabled = true;
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 135);
            this.Controls.Add(this.labelHours);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.byteCtrlHours);
            this.Controls.Add(this.byteCtrlMinutes);
            this.Controls.Add(this.byteCtrlSeconds);
            this.Name = "FormMain";
            this.Text = "BinaryClock";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
