/*
 * Shows one byte as a row of eight LED controls. The constructor runs the designer setup and then
 * fills an array whose index 0 is the leftmost LED, so string positions map straight onto LEDs.
 * BinaryValue pads its input to eight digits and switches each LED on or off. IntegerValue
 * converts to and from base 2 through BinaryValue. LEDColor sets every LED to one color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BinaryClock
{
    public class ByteCtrl : UserControl
    {
        private LEDCtrl ledCtrl7;
        private LEDCtrl ledCtrl6;
        private LEDCtrl ledCtrl5;
        private LEDCtrl ledCtrl4;
        private LEDCtrl ledCtrl3;
        private LEDCtrl ledCtrl2;
        private LEDCtrl ledCtrl1;
        private LEDCtrl ledCtrl0;

        /// <summary>
        /// Starts as all ones to match the designer, which creates every LED switched on.
        /// </summary>
        private string binaryValue = "11111111";
        
        /// <summary>
        /// Index 0 holds ledCtrl7, placed at x=0, so it shows the most significant bit.
        /// </summary>
        private LEDCtrl[] LEDCtrlArray = new LEDCtrl[8];
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ByteCtrl()
        {
            // Must come first, because the LED fields stay null until the designer code creates
            // them.
            InitializeComponent();
            LEDCtrlArray[0] = ledCtrl7;
            LEDCtrlArray[1] = ledCtrl6;
            LEDCtrlArray[2] = ledCtrl5;
            LEDCtrlArray[3] = ledCtrl4;
            LEDCtrlArray[4] = ledCtrl3;
            LEDCtrlArray[5] = ledCtrl2;
            LEDCtrlArray[6] = ledCtrl1;
            LEDCtrlArray[7] = ledCtrl0;
        }

        /// <summary>
        /// Set and retrieve the BinaryValue
        /// </summary>
        public string BinaryValue
        {
            get
            {
                return binaryValue;
            }
            set
            {
                // A string longer than eight characters leaves the LEDs and the stored value
                // unchanged.
                if (value.Length <= 8)
                {
                    // For example, "101" becomes "00000101", which lights only LEDs at indices 5
                    // and 7.
                    string paddedValue = value.PadLeft(8, '0');
                    for (int ii = 0; ii < paddedValue.Length; ii++)
                    {
                        if (paddedValue[ii] == '1')
                        {
                            LEDCtrlArray[ii].LedStatus = LEDCtrl.LedStatusEnum.On; 
                        }
                        else if (paddedValue[ii] == '0')
                        {
                            LEDCtrlArray[ii].LedStatus = LEDCtrl.LedStatusEnum.Off; 
                        }
                        else
                        {
                            throw new ArgumentException("The argument must be a binary value");
                        }
                    }
                    // Keeps the unpadded input, so the getter returns "101" rather than
                    // "00000101".
                    binaryValue = value;
                }
            }
        }

        public enum LedColorEnum { Red=0, Green=1};

        /// <summary>
        /// Set and retrieve the LEDColor
        /// </summary>
        public LedColorEnum LEDColor
        {
            get
            {
                // Reads only the first LED, because the setter gives all eight the same color.
                return (LedColorEnum)LEDCtrlArray[0].LedColor;
            }
            set
            {
                for (int ii = 0; ii < LEDCtrlArray.Length; ii++)
                {
                    // Converts by numeric value: Red is 0 and Green is 1.
                    LEDCtrlArray[ii].LedColor = (LEDCtrl.LedColorEnum)value;
                }
            }
        }
        /// <summary>
        /// Set and retrieve the IntegerValue
        /// </summary>
        public int IntegerValue
        {
            get
            {
                // Parses the stored string in base 2, so "101" gives 5.
                return Convert.ToInt32(binaryValue,2);
            }
            set
            {
                // For example, 5 becomes "101". Values above 255 give more than eight digits, and
                // negative values give 32, so BinaryValue ignores them.
                BinaryValue = Convert.ToString(value, 2);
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
            this.ledCtrl0 = new BinaryClock.LEDCtrl();
            this.ledCtrl1 = new BinaryClock.LEDCtrl();
            this.ledCtrl2 = new BinaryClock.LEDCtrl();
            this.ledCtrl3 = new BinaryClock.LEDCtrl();
            this.ledCtrl4 = new BinaryClock.LEDCtrl();
            this.ledCtrl5 = new BinaryClock.LEDCtrl();
            this.ledCtrl6 = new BinaryClock.LEDCtrl();
            this.ledCtrl7 = new BinaryClock.LEDCtrl();
            this.SuspendLayout();
            // 
            // ledCtrl0
            // 
            this.ledCtrl0.AutoSize = true;
            this.ledCtrl0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl0.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl0.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl0.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl0.Location = new System.Drawing.Point(111, 0);
            this.ledCtrl0.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl0.Name = "ledCtrl0";
            this.ledCtrl0.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl0.TabIndex = 7;
            // 
            // ledCtrl1
            // 
            this.ledCtrl1.AutoSize = true;
            this.ledCtrl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl1.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl1.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl1.Location = new System.Drawing.Point(96, 0);
            this.ledCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl1.Name = "ledCtrl1";
            this.ledCtrl1.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl1.TabIndex = 6;
            // 
            // ledCtrl2
            // 
            this.ledCtrl2.AutoSize = true;
            this.ledCtrl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl2.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl2.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl2.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl2.Location = new System.Drawing.Point(80, 0);
            this.ledCtrl2.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl2.Name = "ledCtrl2";
            this.ledCtrl2.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl2.TabIndex = 5;
            // 
            // ledCtrl3
            // 
            this.ledCtrl3.AutoSize = true;
            this.ledCtrl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink; 
            this.ledCtrl3.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl3.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl3.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl3.Location = new System.Drawing.Point(64, 0);
            this.ledCtrl3.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl3.Name = "ledCtrl3";
            this.ledCtrl3.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl3.TabIndex = 4;
            // 
            // ledCtrl4
            // 
            this.ledCtrl4.AutoSize = true;
            this.ledCtrl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl4.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl4.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl4.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl4.Location = new System.Drawing.Point(48, 0);
            this.ledCtrl4.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl4.Name = "ledCtrl4";
            this.ledCtrl4.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl4.TabIndex = 3;
            // 
            // ledCtrl5
            // 
            this.ledCtrl5.AutoSize = true;
            this.ledCtrl5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl5.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl5.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl5.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl5.Location = new System.Drawing.Point(32, 0);
            this.ledCtrl5.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl5.Name = "ledCtrl5";
            this.ledCtrl5.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl5.TabIndex = 2;
            // 
            // ledCtrl6
            // 
            this.ledCtrl6.AutoSize = true;
            this.ledCtrl6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl6.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl6.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl6.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl6.Location = new System.Drawing.Point(16, 0);
            this.ledCtrl6.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl6.Name = "ledCtrl6";
            this.ledCtrl6.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl6.TabIndex = 1;
            // 
            // ledCtrl7
            // 
            this.ledCtrl7.AutoSize = true;
            this.ledCtrl7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledCtrl7.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrl7.LedColor = BinaryClock.LEDCtrl.LedColorEnum.Green;
            this.ledCtrl7.LedStatus = BinaryClock.LEDCtrl.LedStatusEnum.On;
            this.ledCtrl7.Location = new System.Drawing.Point(0, 0);
            this.ledCtrl7.Margin = new System.Windows.Forms.Padding(0);
            this.ledCtrl7.Name = "ledCtrl7";
            this.ledCtrl7.Size = new System.Drawing.Size(0, 0);
            this.ledCtrl7.TabIndex = 0;
            // 
            // ByteCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ledCtrl0);
            this.Controls.Add(this.ledCtrl1);
            this.Controls.Add(this.ledCtrl2);
            this.Controls.Add(this.ledCtrl3);
            this.Controls.Add(this.ledCtrl4);
            this.Controls.Add(this.ledCtrl5);
            this.Controls.Add(this.ledCtrl6);
            this.Controls.Add(this.ledCtrl7);
            this.Name = "ByteCtrl";
            this.Size = new System.Drawing.Size(145, 39);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
