using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BinaryClock
{
    /// <summary>
    /// One lamp, lit or dark, in red or green.
    /// </summary>
    public class LEDCtrl : UserControl
    {
        public enum LedStatusEnum { Off = 0, On = 1 };

        public enum LedColorEnum { Red = 0, Green = 1 };

        private LedStatusEnum ledStatus = LedStatusEnum.Off;

        private LedColorEnum ledColor = LedColorEnum.Red;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public LEDCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set and retrieve the LedStatus
        /// </summary>
        public LedStatusEnum LedStatus
        {
            get
            {
                return ledStatus;
            }
            set
            {
                ledStatus = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Set and retrieve the LedColor
        /// </summary>
        public LedColorEnum LedColor
        {
            get
            {
                return ledColor;
            }
            set
            {
                ledColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Draws the lamp: bright when On, dark when Off.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color;
            if (ledColor == LedColorEnum.Red)
            {
                color = ledStatus == LedStatusEnum.On ? Color.Red : Color.DarkRed;
            }
            else
            {
                color = ledStatus == LedStatusEnum.On ? Color.Lime : Color.DarkGreen;
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillEllipse(brush, 1, 1, Width - 3, Height - 3);
            }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LEDCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(15, 15);
            this.Name = "LEDCtrl";
            this.Size = new System.Drawing.Size(15, 15);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
