using System.Windows.Forms;
using ASCOM.GarneNixTelescopeDriverTester.Properties;
using System;

namespace ASCOM.GarneNixTelescopeDriverTester
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.label1 = new System.Windows.Forms.Label();
            this.labelDriverId = new System.Windows.Forms.Label();
            this.buttonChoose = new System.Windows.Forms.Button();
            this.btConnect = new System.Windows.Forms.Button();
            this.btDisconnect = new System.Windows.Forms.Button();
            this.labelStatusMessage = new System.Windows.Forms.Label();
            this.btPark = new System.Windows.Forms.Button();
            this.btUnpark = new System.Windows.Forms.Button();
            this.btStartTrack = new System.Windows.Forms.Button();
            this.btStopTrack = new System.Windows.Forms.Button();
            this.btGetIsParked = new System.Windows.Forms.Button();
            this.btGetIsTracking = new System.Windows.Forms.Button();
            this.btGetIsSlewing = new System.Windows.Forms.Button();
            this.btGetPosition = new System.Windows.Forms.Button();
            this.btGetPierSide = new System.Windows.Forms.Button();
            this.labelResponseParked = new System.Windows.Forms.Label();
            this.labelResponseTracking = new System.Windows.Forms.Label();
            this.labelResponseSlewing = new System.Windows.Forms.Label();
            this.labelResponsePosition = new System.Windows.Forms.Label();
            this.labelResponsePierSide = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.tfSpeed = new System.Windows.Forms.TextBox();
            this.labelSpeed2 = new System.Windows.Forms.Label();
            this.btStop = new System.Windows.Forms.Button();
            this.btStartEast = new System.Windows.Forms.Button();
            this.btStartWest = new System.Windows.Forms.Button();
            this.btStartNorth = new System.Windows.Forms.Button();
            this.btStartSouth = new System.Windows.Forms.Button();
            this.picASCOM = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picASCOM)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Telescope Driver:";
            // 
            // labelDriverId
            // 
            this.labelDriverId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverId.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ASCOM.GarneNixTelescopeDriverTester.Properties.Settings.Default, "DriverId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelDriverId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelDriverId.ForeColor = System.Drawing.Color.Red;
            this.labelDriverId.Location = new System.Drawing.Point(110, 20);
            this.labelDriverId.Name = "labelDriverId";
            this.labelDriverId.Size = new System.Drawing.Size(320, 21);
            this.labelDriverId.TabIndex = 2;
            this.labelDriverId.Text = global::ASCOM.GarneNixTelescopeDriverTester.Properties.Settings.Default.DriverId;
            this.labelDriverId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonChoose
            // 
            this.buttonChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChoose.ForeColor = System.Drawing.Color.Red;
            this.buttonChoose.Location = new System.Drawing.Point(440, 18);
            this.buttonChoose.Name = "buttonChoose";
            this.buttonChoose.Size = new System.Drawing.Size(60, 23);
            this.buttonChoose.TabIndex = 3;
            this.buttonChoose.Text = "Choose ...";
            this.buttonChoose.UseVisualStyleBackColor = true;
            this.buttonChoose.Click += new System.EventHandler(this.btChoose_Click);
            // 
            // btConnect
            // 
            this.btConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btConnect.ForeColor = System.Drawing.Color.Red;
            this.btConnect.Location = new System.Drawing.Point(40, 58);
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(85, 28);
            this.btConnect.TabIndex = 4;
            this.btConnect.Text = "Connect";
            this.btConnect.UseVisualStyleBackColor = true;
            this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
            // 
            // btDisconnect
            // 
            this.btDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDisconnect.ForeColor = System.Drawing.Color.Red;
            this.btDisconnect.Location = new System.Drawing.Point(140, 58);
            this.btDisconnect.Name = "btDisconnect";
            this.btDisconnect.Size = new System.Drawing.Size(85, 28);
            this.btDisconnect.TabIndex = 5;
            this.btDisconnect.Text = "Disconnect";
            this.btDisconnect.UseVisualStyleBackColor = true;
            this.btDisconnect.Click += new System.EventHandler(this.btDisconnect_Click);
            // 
            // labelStatusMessage
            // 
            this.labelStatusMessage.AutoSize = true;
            this.labelStatusMessage.ForeColor = System.Drawing.Color.Red;
            this.labelStatusMessage.Location = new System.Drawing.Point(10, 340);
            this.labelStatusMessage.Name = "labelStatusMessage";
            this.labelStatusMessage.Size = new System.Drawing.Size(480, 14);
            this.labelStatusMessage.TabIndex = 10;
            this.labelStatusMessage.Text = "Choose the driver, then press connect!";
            // 
            // btPark
            // 
            this.btPark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPark.ForeColor = System.Drawing.Color.Red;
            this.btPark.Location = new System.Drawing.Point(40, 110);
            this.btPark.Name = "btPark";
            this.btPark.Size = new System.Drawing.Size(85, 28);
            this.btPark.TabIndex = 6;
            this.btPark.Text = "Park";
            this.btPark.UseVisualStyleBackColor = true;
            this.btPark.Click += new System.EventHandler(this.btPark_Click);
            // 
            // btUnpark
            // 
            this.btUnpark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUnpark.ForeColor = System.Drawing.Color.Red;
            this.btUnpark.Location = new System.Drawing.Point(140, 110);
            this.btUnpark.Name = "btUnpark";
            this.btUnpark.Size = new System.Drawing.Size(85, 28);
            this.btUnpark.TabIndex = 7;
            this.btUnpark.Text = "Unpark";
            this.btUnpark.UseVisualStyleBackColor = true;
            this.btUnpark.Click += new System.EventHandler(this.btUnpark_Click);
            // 
            // btStartTrack
            // 
            this.btStartTrack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStartTrack.ForeColor = System.Drawing.Color.Red;
            this.btStartTrack.Location = new System.Drawing.Point(40, 140);
            this.btStartTrack.Name = "btStartTrack";
            this.btStartTrack.Size = new System.Drawing.Size(85, 28);
            this.btStartTrack.TabIndex = 6;
            this.btStartTrack.Text = "Start tracking";
            this.btStartTrack.UseVisualStyleBackColor = true;
            this.btStartTrack.Click += new System.EventHandler(this.btStartTrack_Click);
            // 
            // btStopTrack
            // 
            this.btStopTrack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStopTrack.ForeColor = System.Drawing.Color.Red;
            this.btStopTrack.Location = new System.Drawing.Point(140, 140);
            this.btStopTrack.Name = "btStopTrack";
            this.btStopTrack.Size = new System.Drawing.Size(85, 28);
            this.btStopTrack.TabIndex = 6;
            this.btStopTrack.Text = "Stop tracking";
            this.btStopTrack.UseVisualStyleBackColor = true;
            this.btStopTrack.Click += new System.EventHandler(this.btStopTrack_Click);
            // 
            // btGetIsParked
            // 
            this.btGetIsParked.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGetIsParked.ForeColor = System.Drawing.Color.Red;
            this.btGetIsParked.Location = new System.Drawing.Point(40, 170);
            this.btGetIsParked.Name = "btGetIsParked";
            this.btGetIsParked.Size = new System.Drawing.Size(85, 28);
            this.btGetIsParked.TabIndex = 8;
            this.btGetIsParked.Text = "Is parked ?";
            this.btGetIsParked.UseVisualStyleBackColor = true;
            this.btGetIsParked.Click += new System.EventHandler(this.btGetIsParked_Click);
            // 
            // btGetIsTracking
            // 
            this.btGetIsTracking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGetIsTracking.ForeColor = System.Drawing.Color.Red;
            this.btGetIsTracking.Location = new System.Drawing.Point(40, 200);
            this.btGetIsTracking.Name = "btGetIsTracking";
            this.btGetIsTracking.Size = new System.Drawing.Size(85, 28);
            this.btGetIsTracking.TabIndex = 8;
            this.btGetIsTracking.Text = "Is tracking ?";
            this.btGetIsTracking.UseVisualStyleBackColor = true;
            this.btGetIsTracking.Click += new System.EventHandler(this.btGetIsTracking_Click);
            // 
            // btGetIsSlewing
            // 
            this.btGetIsSlewing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGetIsSlewing.ForeColor = System.Drawing.Color.Red;
            this.btGetIsSlewing.Location = new System.Drawing.Point(40, 230);
            this.btGetIsSlewing.Name = "btGetIsSlewing";
            this.btGetIsSlewing.Size = new System.Drawing.Size(85, 28);
            this.btGetIsSlewing.TabIndex = 8;
            this.btGetIsSlewing.Text = "Is slewing ?";
            this.btGetIsSlewing.UseVisualStyleBackColor = true;
            this.btGetIsSlewing.Click += new System.EventHandler(this.btGetIsSlewing_Click);
            // 
            // btGetPosition
            // 
            this.btGetPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGetPosition.ForeColor = System.Drawing.Color.Red;
            this.btGetPosition.Location = new System.Drawing.Point(40, 260);
            this.btGetPosition.Name = "btGetPosition";
            this.btGetPosition.Size = new System.Drawing.Size(85, 28);
            this.btGetPosition.TabIndex = 8;
            this.btGetPosition.Text = "Get position";
            this.btGetPosition.UseVisualStyleBackColor = true;
            this.btGetPosition.Click += new System.EventHandler(this.btGetPosition_Click);
            // 
            // btGetPierSide
            // 
            this.btGetPierSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGetPierSide.ForeColor = System.Drawing.Color.Red;
            this.btGetPierSide.Location = new System.Drawing.Point(40, 290);
            this.btGetPierSide.Name = "btGetPierSide";
            this.btGetPierSide.Size = new System.Drawing.Size(85, 28);
            this.btGetPierSide.TabIndex = 8;
            this.btGetPierSide.Text = "Get pier side";
            this.btGetPierSide.UseVisualStyleBackColor = true;
            this.btGetPierSide.Click += new System.EventHandler(this.btGetPierSide_Click);
            // 
            // labelResponseParked
            // 
            this.labelResponseParked.AutoSize = true;
            this.labelResponseParked.ForeColor = System.Drawing.Color.Red;
            this.labelResponseParked.Location = new System.Drawing.Point(140, 177);
            this.labelResponseParked.Name = "labelResponseParked";
            this.labelResponseParked.Size = new System.Drawing.Size(180, 13);
            this.labelResponseParked.TabIndex = 9;
            this.labelResponseParked.Text = "- Unknown -";
            // 
            // labelResponseTracking
            // 
            this.labelResponseTracking.AutoSize = true;
            this.labelResponseTracking.ForeColor = System.Drawing.Color.Red;
            this.labelResponseTracking.Location = new System.Drawing.Point(140, 207);
            this.labelResponseTracking.Name = "labelResponseTracking";
            this.labelResponseTracking.Size = new System.Drawing.Size(180, 13);
            this.labelResponseTracking.TabIndex = 9;
            this.labelResponseTracking.Text = "- Unknown -";
            // 
            // labelResponseSlewing
            // 
            this.labelResponseSlewing.AutoSize = true;
            this.labelResponseSlewing.ForeColor = System.Drawing.Color.Red;
            this.labelResponseSlewing.Location = new System.Drawing.Point(140, 237);
            this.labelResponseSlewing.Name = "labelResponseSlewing";
            this.labelResponseSlewing.Size = new System.Drawing.Size(180, 13);
            this.labelResponseSlewing.TabIndex = 9;
            this.labelResponseSlewing.Text = "- Unknown -";
            // 
            // labelResponsePosition
            // 
            this.labelResponsePosition.AutoSize = true;
            this.labelResponsePosition.ForeColor = System.Drawing.Color.Red;
            this.labelResponsePosition.Location = new System.Drawing.Point(140, 267);
            this.labelResponsePosition.Name = "labelResponsePosition";
            this.labelResponsePosition.Size = new System.Drawing.Size(260, 13);
            this.labelResponsePosition.TabIndex = 9;
            this.labelResponsePosition.Text = "- Unknown -";
            // 
            // labelResponsePierSide
            // 
            this.labelResponsePierSide.AutoSize = true;
            this.labelResponsePierSide.ForeColor = System.Drawing.Color.Red;
            this.labelResponsePierSide.Location = new System.Drawing.Point(140, 297);
            this.labelResponsePierSide.Name = "labelResponsePierSide";
            this.labelResponsePierSide.Size = new System.Drawing.Size(180, 13);
            this.labelResponsePierSide.TabIndex = 9;
            this.labelResponsePierSide.Text = "- Unknown -";
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.ForeColor = System.Drawing.Color.Red;
            this.labelSpeed.Location = new System.Drawing.Point(325, 78);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(55, 20);
            this.labelSpeed.TabIndex = 1;
            this.labelSpeed.Text = "Speed:";
            // 
            // tfSpeed
            // 
            this.tfSpeed.BackColor = System.Drawing.Color.Black;
            this.tfSpeed.ForeColor = System.Drawing.Color.Red;
            this.tfSpeed.Location = new System.Drawing.Point(380, 76);
            this.tfSpeed.Name = "tfSpeed";
            this.tfSpeed.Size = new System.Drawing.Size(55, 24);
            this.tfSpeed.TabIndex = 5;
            // 
            // labelSpeed2
            // 
            this.labelSpeed2.AutoSize = true;
            this.labelSpeed2.ForeColor = System.Drawing.Color.Red;
            this.labelSpeed2.Location = new System.Drawing.Point(440, 78);
            this.labelSpeed2.Name = "labelSpeed2";
            this.labelSpeed2.Size = new System.Drawing.Size(55, 20);
            this.labelSpeed2.TabIndex = 1;
            this.labelSpeed2.Text = "x sidereal";
            // 
            // btStartEast
            // 
            this.btStartEast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStartEast.UseVisualStyleBackColor = true;
            this.btStartEast.ForeColor = System.Drawing.Color.Red;
            this.btStartEast.Location = new System.Drawing.Point(320, 160);
            this.btStartEast.Name = "btStartEast";
            this.btStartEast.Size = new System.Drawing.Size(55, 28);
            this.btStartEast.TabIndex = 10;
            this.btStartEast.Text = "East";
            this.btStartEast.Click += new System.EventHandler(this.btStartEast_Click);
            // 
            // btStop
            // 
            this.btStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStop.ForeColor = System.Drawing.Color.Red;
            this.btStop.Location = new System.Drawing.Point(380, 160);
            this.btStop.Name = "btStop";
            this.btStop.Size = new System.Drawing.Size(55, 28);
            this.btStop.TabIndex = 10;
            this.btStop.Text = "Stop";
            this.btStop.UseVisualStyleBackColor = true;
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            // 
            // btStartWest
            // 
            this.btStartWest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStartWest.ForeColor = System.Drawing.Color.Red;
            this.btStartWest.Location = new System.Drawing.Point(440, 160);
            this.btStartWest.Name = "btStartWest";
            this.btStartWest.Size = new System.Drawing.Size(55, 28);
            this.btStartWest.TabIndex = 10;
            this.btStartWest.Text = "West";
            this.btStartWest.UseVisualStyleBackColor = true;
            this.btStartWest.Click += new System.EventHandler(this.btStartWest_Click);
            // 
            // btStartNorth
            // 
            this.btStartNorth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStartNorth.ForeColor = System.Drawing.Color.Red;
            this.btStartNorth.Location = new System.Drawing.Point(380, 130);
            this.btStartNorth.Name = "btStartNorth";
            this.btStartNorth.Size = new System.Drawing.Size(55, 28);
            this.btStartNorth.TabIndex = 10;
            this.btStartNorth.Text = "North";
            this.btStartNorth.UseVisualStyleBackColor = true;
            this.btStartNorth.Click += new System.EventHandler(this.btStartNorth_Click);
            // 
            // btStartSouth
            // 
            this.btStartSouth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStartSouth.ForeColor = System.Drawing.Color.Red;
            this.btStartSouth.Location = new System.Drawing.Point(380, 190);
            this.btStartSouth.Name = "btStartSouth";
            this.btStartSouth.Size = new System.Drawing.Size(55, 28);
            this.btStartSouth.TabIndex = 10;
            this.btStartSouth.Text = "South";
            this.btStartSouth.UseVisualStyleBackColor = true;
            this.btStartSouth.Click += new System.EventHandler(this.btStartSouth_Click);
            // 
            // picASCOM
            // 
            this.picASCOM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picASCOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picASCOM.Image = ((System.Drawing.Image)(resources.GetObject("picASCOM.Image")));
            this.picASCOM.Location = new System.Drawing.Point(445, 270);
            this.picASCOM.Name = "picASCOM";
            this.picASCOM.Size = new System.Drawing.Size(48, 56);
            this.picASCOM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picASCOM.TabIndex = 31;
            this.picASCOM.TabStop = false;
            this.picASCOM.Click += new System.EventHandler(this.picASCOM_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.picASCOM);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelDriverId);
            this.Controls.Add(this.buttonChoose);
            this.Controls.Add(this.btConnect);
            this.Controls.Add(this.btDisconnect);
            this.Controls.Add(this.labelStatusMessage);
            this.Controls.Add(this.btPark);
            this.Controls.Add(this.btUnpark);
            this.Controls.Add(this.btStartTrack);
            this.Controls.Add(this.btStopTrack);
            this.Controls.Add(this.btGetIsParked);
            this.Controls.Add(this.btGetIsTracking);
            this.Controls.Add(this.btGetIsSlewing);
            this.Controls.Add(this.btGetPosition);
            this.Controls.Add(this.btGetPierSide);
            this.Controls.Add(this.labelResponseParked);
            this.Controls.Add(this.labelResponseTracking);
            this.Controls.Add(this.labelResponseSlewing);
            this.Controls.Add(this.labelResponsePosition);
            this.Controls.Add(this.labelResponsePierSide);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.tfSpeed);
            this.Controls.Add(this.labelSpeed2);
            this.Controls.Add(this.btStop);
            this.Controls.Add(this.btStartEast);
            this.Controls.Add(this.btStartWest);
            this.Controls.Add(this.btStartNorth);
            this.Controls.Add(this.btStartSouth);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "GarneNix Ascom Telescope Driver Tester v.1.0.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picASCOM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonChoose;
		private System.Windows.Forms.Label labelDriverId;
		private System.Windows.Forms.Button btConnect;
		private System.Windows.Forms.Button btDisconnect;
		private System.Windows.Forms.Label labelStatusMessage;
		private System.Windows.Forms.Button btPark;
		private System.Windows.Forms.Button btUnpark;
		private System.Windows.Forms.Button btStartTrack;
        private System.Windows.Forms.Button btStopTrack;
        private System.Windows.Forms.Button btGetIsParked;
        private System.Windows.Forms.Button btGetIsTracking;
        private System.Windows.Forms.Button btGetIsSlewing;
        private System.Windows.Forms.Button btGetPosition;
        private System.Windows.Forms.Button btGetPierSide;
        private System.Windows.Forms.Label labelResponseParked;
        private System.Windows.Forms.Label labelResponseTracking;
        private System.Windows.Forms.Label labelResponseSlewing;
        private System.Windows.Forms.Label labelResponsePosition;
        private System.Windows.Forms.Label labelResponsePierSide;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.TextBox tfSpeed;
        private Label labelSpeed2;
        private Button btStop;
        private Button btStartEast;
        private Button btStartWest;
        private Button btStartNorth;
        private Button btStartSouth;
        private PictureBox picASCOM;
    }
}
