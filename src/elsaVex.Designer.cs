namespace ElsaVex
{
    partial class elsaVex
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabVALTEZA = new System.Windows.Forms.TabControl();
            this.tabGameMode = new System.Windows.Forms.TabPage();
            this.tabControls = new System.Windows.Forms.TabPage();
            this.tabXbee = new System.Windows.Forms.TabPage();
            this.grbFieldDisplay = new System.Windows.Forms.GroupBox();
            this.lblLight1 = new System.Windows.Forms.Label();
            this.lblLight2 = new System.Windows.Forms.Label();
            this.lblLight3 = new System.Windows.Forms.Label();
            this.lblLight4 = new System.Windows.Forms.Label();
            this.lblLight5 = new System.Windows.Forms.Label();
            this.lblLight6 = new System.Windows.Forms.Label();
            this.lblLight7 = new System.Windows.Forms.Label();
            this.lblLight8 = new System.Windows.Forms.Label();
            this.lblLight9 = new System.Windows.Forms.Label();
            this.lblLight10 = new System.Windows.Forms.Label();
            this.lblGameClock = new System.Windows.Forms.Label();
            this.btnGameDisplay = new System.Windows.Forms.Button();
            this.grbGreenScore = new System.Windows.Forms.GroupBox();
            this.lblGreenScore = new System.Windows.Forms.Label();
            this.grbRedScore = new System.Windows.Forms.GroupBox();
            this.lblRedScore = new System.Windows.Forms.Label();
            this.grbGreenPenalty = new System.Windows.Forms.GroupBox();
            this.lblGreenPenalty1 = new System.Windows.Forms.Label();
            this.lblGreenPenalty2 = new System.Windows.Forms.Label();
            this.lblGreenPenalty3 = new System.Windows.Forms.Label();
            this.lblGreenDQ = new System.Windows.Forms.Label();
            this.grbRedPenalty = new System.Windows.Forms.GroupBox();
            this.lblRedPenalty1 = new System.Windows.Forms.Label();
            this.lblRedPenalty2 = new System.Windows.Forms.Label();
            this.lblRedPenalty3 = new System.Windows.Forms.Label();
            this.lblRedDQ = new System.Windows.Forms.Label();
            this.grbGameMode = new System.Windows.Forms.GroupBox();
            this.btnStartGame = new System.Windows.Forms.Button();
            this.btnPracticeMode = new System.Windows.Forms.Button();
            this.btnDisableGreen = new System.Windows.Forms.Button();
            this.btnDisableRed = new System.Windows.Forms.Button();
            this.grpbxTowers = new System.Windows.Forms.GroupBox();
            this.btnTower1 = new System.Windows.Forms.Button();
            this.lblTower1 = new System.Windows.Forms.Label();
            this.btnTower2 = new System.Windows.Forms.Button();
            this.lblTower2 = new System.Windows.Forms.Label();
            this.btnTower3 = new System.Windows.Forms.Button();
            this.lblTower3 = new System.Windows.Forms.Label();
            this.btnTower4 = new System.Windows.Forms.Button();
            this.lblTower4 = new System.Windows.Forms.Label();
            this.btnTower5 = new System.Windows.Forms.Button();
            this.lblTower5 = new System.Windows.Forms.Label();
            this.btnTower6 = new System.Windows.Forms.Button();
            this.lblTower6 = new System.Windows.Forms.Label();
            this.btnTower7 = new System.Windows.Forms.Button();
            this.lblTower7 = new System.Windows.Forms.Label();
            this.btnTower8 = new System.Windows.Forms.Button();
            this.lblTower8 = new System.Windows.Forms.Label();
            this.btnTower9 = new System.Windows.Forms.Button();
            this.lblTower9 = new System.Windows.Forms.Label();
            this.btnTower10 = new System.Windows.Forms.Button();
            this.lblTower10 = new System.Windows.Forms.Label();
            this.btnTower11 = new System.Windows.Forms.Button();
            this.lblTower11 = new System.Windows.Forms.Label();
            this.btnTower12 = new System.Windows.Forms.Button();
            this.lblTower12 = new System.Windows.Forms.Label();
            this.btnTower13 = new System.Windows.Forms.Button();
            this.lblTower13 = new System.Windows.Forms.Label();
            this.btnTower14 = new System.Windows.Forms.Button();
            this.lblTower14 = new System.Windows.Forms.Label();
            this.btnControlBoard = new System.Windows.Forms.Button();
            this.lblControlBoard = new System.Windows.Forms.Label();
            this.grpbxRelays = new System.Windows.Forms.GroupBox();
            this.btnRelay1 = new System.Windows.Forms.Button();
            this.btnRelay2 = new System.Windows.Forms.Button();
            this.btnRelay3 = new System.Windows.Forms.Button();
            this.btnRelay4 = new System.Windows.Forms.Button();
            this.btnRelay5 = new System.Windows.Forms.Button();
            this.btnRelay6 = new System.Windows.Forms.Button();
            this.btnRelay7 = new System.Windows.Forms.Button();
            this.btnRelay8 = new System.Windows.Forms.Button();
            this.btnStart1Wire = new System.Windows.Forms.Button();
            this.btnLocatedCoupler = new System.Windows.Forms.Button();
            this.btnHubMain = new System.Windows.Forms.Button();
            this.btnHubAux = new System.Windows.Forms.Button();
            this.btnHubsOff = new System.Windows.Forms.Button();
            this.btnLocateTowers = new System.Windows.Forms.Button();
            this.btnAllTowersOn = new System.Windows.Forms.Button();
            this.btnAllTowersOff = new System.Windows.Forms.Button();
            this.btnTowerStatus = new System.Windows.Forms.Button();
            this.btnRelayStatus = new System.Windows.Forms.Button();
            this.btnUpdateStatus = new System.Windows.Forms.Button();
            this.btnAllRelaysOn = new System.Windows.Forms.Button();
            this.btnAllRealysOff = new System.Windows.Forms.Button();
            this.btnTestSomething = new System.Windows.Forms.Button();
            this.btnTestSomething2 = new System.Windows.Forms.Button();
            this.btnTestSomething3 = new System.Windows.Forms.Button();
            this.btnTestSomething4 = new System.Windows.Forms.Button();
            this.btnDemo = new System.Windows.Forms.Button();
            this.tb1wire = new System.Windows.Forms.RichTextBox();
            this.lblXbeeComPort = new System.Windows.Forms.Label();
            this.cbXbeeComPort = new System.Windows.Forms.ComboBox();
            this.TimerGameClock = new System.Windows.Forms.Timer(this.components);
            this.tabVALTEZA.SuspendLayout();
            this.tabGameMode.SuspendLayout();
            this.tabControls.SuspendLayout();
            this.tabXbee.SuspendLayout();
            this.grbFieldDisplay.SuspendLayout();
            this.grbGreenScore.SuspendLayout();
            this.grbRedScore.SuspendLayout();
            this.grbGreenPenalty.SuspendLayout();
            this.grbRedPenalty.SuspendLayout();
            this.grbGameMode.SuspendLayout();
            this.grpbxTowers.SuspendLayout();
            this.grpbxRelays.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabVALTEZA
            // 
            this.tabVALTEZA.Controls.Add(this.tabGameMode);
            this.tabVALTEZA.Controls.Add(this.tabControls);
            this.tabVALTEZA.Controls.Add(this.tabXbee);
            this.tabVALTEZA.Name = "tabVALTEZA";
            this.tabVALTEZA.TabIndex = 0;
            this.tabVALTEZA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabVALTEZA.SelectedIndex = 0;
            this.tabVALTEZA.Click += new System.EventHandler(this.tabVALTEZA_Click);
            // 
            // tabGameMode
            // 
            this.tabGameMode.Controls.Add(this.grbFieldDisplay);
            this.tabGameMode.Controls.Add(this.grbGreenScore);
            this.tabGameMode.Controls.Add(this.grbRedScore);
            this.tabGameMode.Controls.Add(this.grbGreenPenalty);
            this.tabGameMode.Controls.Add(this.grbRedPenalty);
            this.tabGameMode.Controls.Add(this.grbGameMode);
            this.tabGameMode.Location = new System.Drawing.Point(4, 22);
            this.tabGameMode.Name = "tabGameMode";
            this.tabGameMode.Size = new System.Drawing.Size(892, 454);
            this.tabGameMode.TabIndex = 0;
            this.tabGameMode.Text = "Game Mode";
            // 
            // tabControls
            // 
            this.tabControls.Controls.Add(this.grpbxTowers);
            this.tabControls.Controls.Add(this.grpbxRelays);
            this.tabControls.Controls.Add(this.btnStart1Wire);
            this.tabControls.Controls.Add(this.btnLocatedCoupler);
            this.tabControls.Controls.Add(this.btnHubMain);
            this.tabControls.Controls.Add(this.btnHubAux);
            this.tabControls.Controls.Add(this.btnHubsOff);
            this.tabControls.Controls.Add(this.btnLocateTowers);
            this.tabControls.Controls.Add(this.btnAllTowersOn);
            this.tabControls.Controls.Add(this.btnAllTowersOff);
            this.tabControls.Controls.Add(this.btnTowerStatus);
            this.tabControls.Controls.Add(this.btnRelayStatus);
            this.tabControls.Controls.Add(this.btnUpdateStatus);
            this.tabControls.Controls.Add(this.btnAllRelaysOn);
            this.tabControls.Controls.Add(this.btnAllRealysOff);
            this.tabControls.Controls.Add(this.btnTestSomething);
            this.tabControls.Controls.Add(this.btnTestSomething2);
            this.tabControls.Controls.Add(this.btnTestSomething3);
            this.tabControls.Controls.Add(this.btnTestSomething4);
            this.tabControls.Controls.Add(this.btnDemo);
            this.tabControls.Controls.Add(this.tb1wire);
            this.tabControls.Location = new System.Drawing.Point(4, 22);
            this.tabControls.Name = "tabControls";
            this.tabControls.Size = new System.Drawing.Size(892, 454);
            this.tabControls.TabIndex = 1;
            this.tabControls.Text = "Controls";
            // 
            // tabXbee
            // 
            this.tabXbee.Controls.Add(this.lblXbeeComPort);
            this.tabXbee.Controls.Add(this.cbXbeeComPort);
            this.tabXbee.Location = new System.Drawing.Point(4, 22);
            this.tabXbee.Name = "tabXbee";
            this.tabXbee.Size = new System.Drawing.Size(892, 454);
            this.tabXbee.TabIndex = 2;
            this.tabXbee.Text = "XBee";
            // 
            // grbFieldDisplay
            // 
            this.grbFieldDisplay.Controls.Add(this.lblLight1);
            this.grbFieldDisplay.Controls.Add(this.lblLight2);
            this.grbFieldDisplay.Controls.Add(this.lblLight3);
            this.grbFieldDisplay.Controls.Add(this.lblLight4);
            this.grbFieldDisplay.Controls.Add(this.lblLight5);
            this.grbFieldDisplay.Controls.Add(this.lblLight6);
            this.grbFieldDisplay.Controls.Add(this.lblLight7);
            this.grbFieldDisplay.Controls.Add(this.lblLight8);
            this.grbFieldDisplay.Controls.Add(this.lblLight9);
            this.grbFieldDisplay.Controls.Add(this.lblLight10);
            this.grbFieldDisplay.Controls.Add(this.lblGameClock);
            this.grbFieldDisplay.Controls.Add(this.btnGameDisplay);
            this.grbFieldDisplay.Location = new System.Drawing.Point(8, 8);
            this.grbFieldDisplay.Name = "grbFieldDisplay";
            this.grbFieldDisplay.Size = new System.Drawing.Size(420, 200);
            this.grbFieldDisplay.TabIndex = 0;
            this.grbFieldDisplay.Text = "Field Display";
            // 
            // lblLight1
            // 
            this.lblLight1.Location = new System.Drawing.Point(10, 24);
            this.lblLight1.Name = "lblLight1";
            this.lblLight1.Size = new System.Drawing.Size(70, 28);
            this.lblLight1.TabIndex = 0;
            this.lblLight1.Text = "1";
            this.lblLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight2
            // 
            this.lblLight2.Location = new System.Drawing.Point(90, 24);
            this.lblLight2.Name = "lblLight2";
            this.lblLight2.Size = new System.Drawing.Size(70, 28);
            this.lblLight2.TabIndex = 1;
            this.lblLight2.Text = "2";
            this.lblLight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight3
            // 
            this.lblLight3.Location = new System.Drawing.Point(170, 24);
            this.lblLight3.Name = "lblLight3";
            this.lblLight3.Size = new System.Drawing.Size(70, 28);
            this.lblLight3.TabIndex = 2;
            this.lblLight3.Text = "3";
            this.lblLight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight4
            // 
            this.lblLight4.Location = new System.Drawing.Point(250, 24);
            this.lblLight4.Name = "lblLight4";
            this.lblLight4.Size = new System.Drawing.Size(70, 28);
            this.lblLight4.TabIndex = 3;
            this.lblLight4.Text = "4";
            this.lblLight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight5
            // 
            this.lblLight5.Location = new System.Drawing.Point(330, 24);
            this.lblLight5.Name = "lblLight5";
            this.lblLight5.Size = new System.Drawing.Size(70, 28);
            this.lblLight5.TabIndex = 4;
            this.lblLight5.Text = "5";
            this.lblLight5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight6
            // 
            this.lblLight6.Location = new System.Drawing.Point(10, 58);
            this.lblLight6.Name = "lblLight6";
            this.lblLight6.Size = new System.Drawing.Size(70, 28);
            this.lblLight6.TabIndex = 5;
            this.lblLight6.Text = "6";
            this.lblLight6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight7
            // 
            this.lblLight7.Location = new System.Drawing.Point(90, 58);
            this.lblLight7.Name = "lblLight7";
            this.lblLight7.Size = new System.Drawing.Size(70, 28);
            this.lblLight7.TabIndex = 6;
            this.lblLight7.Text = "7";
            this.lblLight7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight8
            // 
            this.lblLight8.Location = new System.Drawing.Point(170, 58);
            this.lblLight8.Name = "lblLight8";
            this.lblLight8.Size = new System.Drawing.Size(70, 28);
            this.lblLight8.TabIndex = 7;
            this.lblLight8.Text = "8";
            this.lblLight8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight9
            // 
            this.lblLight9.Location = new System.Drawing.Point(250, 58);
            this.lblLight9.Name = "lblLight9";
            this.lblLight9.Size = new System.Drawing.Size(70, 28);
            this.lblLight9.TabIndex = 8;
            this.lblLight9.Text = "9";
            this.lblLight9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLight10
            // 
            this.lblLight10.Location = new System.Drawing.Point(330, 58);
            this.lblLight10.Name = "lblLight10";
            this.lblLight10.Size = new System.Drawing.Size(70, 28);
            this.lblLight10.TabIndex = 9;
            this.lblLight10.Text = "10";
            this.lblLight10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLight10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGameClock
            // 
            this.lblGameClock.Location = new System.Drawing.Point(10, 100);
            this.lblGameClock.Name = "lblGameClock";
            this.lblGameClock.Size = new System.Drawing.Size(200, 50);
            this.lblGameClock.TabIndex = 10;
            this.lblGameClock.Text = "2:00";
            this.lblGameClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            // 
            // btnGameDisplay
            // 
            this.btnGameDisplay.Location = new System.Drawing.Point(250, 110);
            this.btnGameDisplay.Name = "btnGameDisplay";
            this.btnGameDisplay.Size = new System.Drawing.Size(150, 30);
            this.btnGameDisplay.TabIndex = 11;
            this.btnGameDisplay.Text = "Game Display";
            this.btnGameDisplay.Click += new System.EventHandler(this.btnGameDisplay_Click);
            // 
            // grbGreenScore
            // 
            this.grbGreenScore.Controls.Add(this.lblGreenScore);
            this.grbGreenScore.Location = new System.Drawing.Point(440, 8);
            this.grbGreenScore.Name = "grbGreenScore";
            this.grbGreenScore.Size = new System.Drawing.Size(210, 100);
            this.grbGreenScore.TabIndex = 1;
            this.grbGreenScore.Text = "Green Score";
            // 
            // lblGreenScore
            // 
            this.lblGreenScore.Location = new System.Drawing.Point(10, 24);
            this.lblGreenScore.Name = "lblGreenScore";
            this.lblGreenScore.Size = new System.Drawing.Size(190, 60);
            this.lblGreenScore.TabIndex = 0;
            this.lblGreenScore.Text = "0";
            this.lblGreenScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.lblGreenScore.ForeColor = System.Drawing.Color.Lime;
            // 
            // grbRedScore
            // 
            this.grbRedScore.Controls.Add(this.lblRedScore);
            this.grbRedScore.Location = new System.Drawing.Point(660, 8);
            this.grbRedScore.Name = "grbRedScore";
            this.grbRedScore.Size = new System.Drawing.Size(210, 100);
            this.grbRedScore.TabIndex = 2;
            this.grbRedScore.Text = "Red Score";
            // 
            // lblRedScore
            // 
            this.lblRedScore.Location = new System.Drawing.Point(10, 24);
            this.lblRedScore.Name = "lblRedScore";
            this.lblRedScore.Size = new System.Drawing.Size(190, 60);
            this.lblRedScore.TabIndex = 0;
            this.lblRedScore.Text = "0";
            this.lblRedScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.lblRedScore.ForeColor = System.Drawing.Color.Red;
            // 
            // grbGreenPenalty
            // 
            this.grbGreenPenalty.Controls.Add(this.lblGreenPenalty1);
            this.grbGreenPenalty.Controls.Add(this.lblGreenPenalty2);
            this.grbGreenPenalty.Controls.Add(this.lblGreenPenalty3);
            this.grbGreenPenalty.Controls.Add(this.lblGreenDQ);
            this.grbGreenPenalty.Location = new System.Drawing.Point(440, 120);
            this.grbGreenPenalty.Name = "grbGreenPenalty";
            this.grbGreenPenalty.Size = new System.Drawing.Size(210, 160);
            this.grbGreenPenalty.TabIndex = 3;
            this.grbGreenPenalty.Text = "Green Penalty";
            // 
            // lblGreenPenalty1
            // 
            this.lblGreenPenalty1.Location = new System.Drawing.Point(10, 24);
            this.lblGreenPenalty1.Name = "lblGreenPenalty1";
            this.lblGreenPenalty1.Size = new System.Drawing.Size(190, 26);
            this.lblGreenPenalty1.TabIndex = 0;
            this.lblGreenPenalty1.Text = "Penalty 1";
            this.lblGreenPenalty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGreenPenalty1.ForeColor = System.Drawing.Color.Lime;
            this.lblGreenPenalty1.Click += new System.EventHandler(this.lblGreenPenalty1_Click);
            // 
            // lblGreenPenalty2
            // 
            this.lblGreenPenalty2.Location = new System.Drawing.Point(10, 56);
            this.lblGreenPenalty2.Name = "lblGreenPenalty2";
            this.lblGreenPenalty2.Size = new System.Drawing.Size(190, 26);
            this.lblGreenPenalty2.TabIndex = 1;
            this.lblGreenPenalty2.Text = "Penalty 2";
            this.lblGreenPenalty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGreenPenalty2.ForeColor = System.Drawing.Color.Lime;
            this.lblGreenPenalty2.Click += new System.EventHandler(this.lblGreenPenalty2_Click);
            // 
            // lblGreenPenalty3
            // 
            this.lblGreenPenalty3.Location = new System.Drawing.Point(10, 88);
            this.lblGreenPenalty3.Name = "lblGreenPenalty3";
            this.lblGreenPenalty3.Size = new System.Drawing.Size(190, 26);
            this.lblGreenPenalty3.TabIndex = 2;
            this.lblGreenPenalty3.Text = "Penalty 3";
            this.lblGreenPenalty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGreenPenalty3.ForeColor = System.Drawing.Color.Lime;
            this.lblGreenPenalty3.Click += new System.EventHandler(this.lblGreenPenalty3_Click);
            // 
            // lblGreenDQ
            // 
            this.lblGreenDQ.Location = new System.Drawing.Point(10, 120);
            this.lblGreenDQ.Name = "lblGreenDQ";
            this.lblGreenDQ.Size = new System.Drawing.Size(190, 26);
            this.lblGreenDQ.TabIndex = 3;
            this.lblGreenDQ.Text = "DQ";
            this.lblGreenDQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGreenDQ.ForeColor = System.Drawing.Color.Lime;
            this.lblGreenDQ.Click += new System.EventHandler(this.lblGreenDQ_Click);
            // 
            // grbRedPenalty
            // 
            this.grbRedPenalty.Controls.Add(this.lblRedPenalty1);
            this.grbRedPenalty.Controls.Add(this.lblRedPenalty2);
            this.grbRedPenalty.Controls.Add(this.lblRedPenalty3);
            this.grbRedPenalty.Controls.Add(this.lblRedDQ);
            this.grbRedPenalty.Location = new System.Drawing.Point(660, 120);
            this.grbRedPenalty.Name = "grbRedPenalty";
            this.grbRedPenalty.Size = new System.Drawing.Size(210, 160);
            this.grbRedPenalty.TabIndex = 4;
            this.grbRedPenalty.Text = "Red Penalty";
            // 
            // lblRedPenalty1
            // 
            this.lblRedPenalty1.Location = new System.Drawing.Point(10, 24);
            this.lblRedPenalty1.Name = "lblRedPenalty1";
            this.lblRedPenalty1.Size = new System.Drawing.Size(190, 26);
            this.lblRedPenalty1.TabIndex = 0;
            this.lblRedPenalty1.Text = "Penalty 1";
            this.lblRedPenalty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRedPenalty1.ForeColor = System.Drawing.Color.Red;
            this.lblRedPenalty1.Click += new System.EventHandler(this.lblRedPenalty1_Click);
            // 
            // lblRedPenalty2
            // 
            this.lblRedPenalty2.Location = new System.Drawing.Point(10, 56);
            this.lblRedPenalty2.Name = "lblRedPenalty2";
            this.lblRedPenalty2.Size = new System.Drawing.Size(190, 26);
            this.lblRedPenalty2.TabIndex = 1;
            this.lblRedPenalty2.Text = "Penalty 2";
            this.lblRedPenalty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRedPenalty2.ForeColor = System.Drawing.Color.Red;
            this.lblRedPenalty2.Click += new System.EventHandler(this.lblRedPenalty2_Click);
            // 
            // lblRedPenalty3
            // 
            this.lblRedPenalty3.Location = new System.Drawing.Point(10, 88);
            this.lblRedPenalty3.Name = "lblRedPenalty3";
            this.lblRedPenalty3.Size = new System.Drawing.Size(190, 26);
            this.lblRedPenalty3.TabIndex = 2;
            this.lblRedPenalty3.Text = "Penalty 3";
            this.lblRedPenalty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRedPenalty3.ForeColor = System.Drawing.Color.Red;
            this.lblRedPenalty3.Click += new System.EventHandler(this.lblRedPenalty3_Click);
            // 
            // lblRedDQ
            // 
            this.lblRedDQ.Location = new System.Drawing.Point(10, 120);
            this.lblRedDQ.Name = "lblRedDQ";
            this.lblRedDQ.Size = new System.Drawing.Size(190, 26);
            this.lblRedDQ.TabIndex = 3;
            this.lblRedDQ.Text = "DQ";
            this.lblRedDQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRedDQ.ForeColor = System.Drawing.Color.Red;
            this.lblRedDQ.Click += new System.EventHandler(this.lblRedDQ_Click);
            // 
            // grbGameMode
            // 
            this.grbGameMode.Controls.Add(this.btnStartGame);
            this.grbGameMode.Controls.Add(this.btnPracticeMode);
            this.grbGameMode.Controls.Add(this.btnDisableGreen);
            this.grbGameMode.Controls.Add(this.btnDisableRed);
            this.grbGameMode.Location = new System.Drawing.Point(8, 220);
            this.grbGameMode.Name = "grbGameMode";
            this.grbGameMode.Size = new System.Drawing.Size(420, 110);
            this.grbGameMode.TabIndex = 5;
            this.grbGameMode.Text = "Game Mode";
            // 
            // btnStartGame
            // 
            this.btnStartGame.Location = new System.Drawing.Point(10, 24);
            this.btnStartGame.Name = "btnStartGame";
            this.btnStartGame.Size = new System.Drawing.Size(190, 30);
            this.btnStartGame.TabIndex = 0;
            this.btnStartGame.Text = "Start Game";
            this.btnStartGame.Click += new System.EventHandler(this.btnStartGame_Click);
            // 
            // btnPracticeMode
            // 
            this.btnPracticeMode.Location = new System.Drawing.Point(210, 24);
            this.btnPracticeMode.Name = "btnPracticeMode";
            this.btnPracticeMode.Size = new System.Drawing.Size(190, 30);
            this.btnPracticeMode.TabIndex = 1;
            this.btnPracticeMode.Text = "Practice Mode";
            this.btnPracticeMode.Click += new System.EventHandler(this.btnPracticeMode_Click);
            // 
            // btnDisableGreen
            // 
            this.btnDisableGreen.Location = new System.Drawing.Point(10, 64);
            this.btnDisableGreen.Name = "btnDisableGreen";
            this.btnDisableGreen.Size = new System.Drawing.Size(190, 30);
            this.btnDisableGreen.TabIndex = 2;
            this.btnDisableGreen.Text = "Disable Green";
            this.btnDisableGreen.ForeColor = System.Drawing.Color.Lime;
            this.btnDisableGreen.Click += new System.EventHandler(this.btnDisableGreen_Click);
            // 
            // btnDisableRed
            // 
            this.btnDisableRed.Location = new System.Drawing.Point(210, 64);
            this.btnDisableRed.Name = "btnDisableRed";
            this.btnDisableRed.Size = new System.Drawing.Size(190, 30);
            this.btnDisableRed.TabIndex = 3;
            this.btnDisableRed.Text = "Disable Red";
            this.btnDisableRed.ForeColor = System.Drawing.Color.Red;
            this.btnDisableRed.Click += new System.EventHandler(this.btnDisableRed_Click);
            // 
            // grpbxTowers
            // 
            this.grpbxTowers.Controls.Add(this.btnTower1);
            this.grpbxTowers.Controls.Add(this.lblTower1);
            this.grpbxTowers.Controls.Add(this.btnTower2);
            this.grpbxTowers.Controls.Add(this.lblTower2);
            this.grpbxTowers.Controls.Add(this.btnTower3);
            this.grpbxTowers.Controls.Add(this.lblTower3);
            this.grpbxTowers.Controls.Add(this.btnTower4);
            this.grpbxTowers.Controls.Add(this.lblTower4);
            this.grpbxTowers.Controls.Add(this.btnTower5);
            this.grpbxTowers.Controls.Add(this.lblTower5);
            this.grpbxTowers.Controls.Add(this.btnTower6);
            this.grpbxTowers.Controls.Add(this.lblTower6);
            this.grpbxTowers.Controls.Add(this.btnTower7);
            this.grpbxTowers.Controls.Add(this.lblTower7);
            this.grpbxTowers.Controls.Add(this.btnTower8);
            this.grpbxTowers.Controls.Add(this.lblTower8);
            this.grpbxTowers.Controls.Add(this.btnTower9);
            this.grpbxTowers.Controls.Add(this.lblTower9);
            this.grpbxTowers.Controls.Add(this.btnTower10);
            this.grpbxTowers.Controls.Add(this.lblTower10);
            this.grpbxTowers.Controls.Add(this.btnTower11);
            this.grpbxTowers.Controls.Add(this.lblTower11);
            this.grpbxTowers.Controls.Add(this.btnTower12);
            this.grpbxTowers.Controls.Add(this.lblTower12);
            this.grpbxTowers.Controls.Add(this.btnTower13);
            this.grpbxTowers.Controls.Add(this.lblTower13);
            this.grpbxTowers.Controls.Add(this.btnTower14);
            this.grpbxTowers.Controls.Add(this.lblTower14);
            this.grpbxTowers.Controls.Add(this.btnControlBoard);
            this.grpbxTowers.Controls.Add(this.lblControlBoard);
            this.grpbxTowers.Location = new System.Drawing.Point(8, 8);
            this.grpbxTowers.Name = "grpbxTowers";
            this.grpbxTowers.Size = new System.Drawing.Size(250, 440);
            this.grpbxTowers.TabIndex = 0;
            this.grpbxTowers.Text = "Towers";
            // 
            // btnTower1
            // 
            this.btnTower1.Location = new System.Drawing.Point(10, 20);
            this.btnTower1.Name = "btnTower1";
            this.btnTower1.Size = new System.Drawing.Size(120, 23);
            this.btnTower1.TabIndex = 0;
            this.btnTower1.Text = "Tower 1";
            this.btnTower1.Click += new System.EventHandler(this.btnTower1_Click);
            // 
            // lblTower1
            // 
            this.lblTower1.Location = new System.Drawing.Point(140, 24);
            this.lblTower1.Name = "lblTower1";
            this.lblTower1.Size = new System.Drawing.Size(90, 20);
            this.lblTower1.TabIndex = 1;
            this.lblTower1.Text = "0";
            // 
            // btnTower2
            // 
            this.btnTower2.Location = new System.Drawing.Point(10, 47);
            this.btnTower2.Name = "btnTower2";
            this.btnTower2.Size = new System.Drawing.Size(120, 23);
            this.btnTower2.TabIndex = 2;
            this.btnTower2.Text = "Tower 2";
            this.btnTower2.Click += new System.EventHandler(this.btnTower2_Click);
            // 
            // lblTower2
            // 
            this.lblTower2.Location = new System.Drawing.Point(140, 51);
            this.lblTower2.Name = "lblTower2";
            this.lblTower2.Size = new System.Drawing.Size(90, 20);
            this.lblTower2.TabIndex = 3;
            this.lblTower2.Text = "0";
            // 
            // btnTower3
            // 
            this.btnTower3.Location = new System.Drawing.Point(10, 74);
            this.btnTower3.Name = "btnTower3";
            this.btnTower3.Size = new System.Drawing.Size(120, 23);
            this.btnTower3.TabIndex = 4;
            this.btnTower3.Text = "Tower 3";
            this.btnTower3.Click += new System.EventHandler(this.btnTower3_Click);
            // 
            // lblTower3
            // 
            this.lblTower3.Location = new System.Drawing.Point(140, 78);
            this.lblTower3.Name = "lblTower3";
            this.lblTower3.Size = new System.Drawing.Size(90, 20);
            this.lblTower3.TabIndex = 5;
            this.lblTower3.Text = "0";
            // 
            // btnTower4
            // 
            this.btnTower4.Location = new System.Drawing.Point(10, 101);
            this.btnTower4.Name = "btnTower4";
            this.btnTower4.Size = new System.Drawing.Size(120, 23);
            this.btnTower4.TabIndex = 6;
            this.btnTower4.Text = "Tower 4";
            this.btnTower4.Click += new System.EventHandler(this.btnTower4_Click);
            // 
            // lblTower4
            // 
            this.lblTower4.Location = new System.Drawing.Point(140, 105);
            this.lblTower4.Name = "lblTower4";
            this.lblTower4.Size = new System.Drawing.Size(90, 20);
            this.lblTower4.TabIndex = 7;
            this.lblTower4.Text = "0";
            // 
            // btnTower5
            // 
            this.btnTower5.Location = new System.Drawing.Point(10, 128);
            this.btnTower5.Name = "btnTower5";
            this.btnTower5.Size = new System.Drawing.Size(120, 23);
            this.btnTower5.TabIndex = 8;
            this.btnTower5.Text = "Tower 5";
            this.btnTower5.Click += new System.EventHandler(this.btnTower5_Click);
            // 
            // lblTower5
            // 
            this.lblTower5.Location = new System.Drawing.Point(140, 132);
            this.lblTower5.Name = "lblTower5";
            this.lblTower5.Size = new System.Drawing.Size(90, 20);
            this.lblTower5.TabIndex = 9;
            this.lblTower5.Text = "0";
            // 
            // btnTower6
            // 
            this.btnTower6.Location = new System.Drawing.Point(10, 155);
            this.btnTower6.Name = "btnTower6";
            this.btnTower6.Size = new System.Drawing.Size(120, 23);
            this.btnTower6.TabIndex = 10;
            this.btnTower6.Text = "Tower 6";
            this.btnTower6.Click += new System.EventHandler(this.btnTower6_Click);
            // 
            // lblTower6
            // 
            this.lblTower6.Location = new System.Drawing.Point(140, 159);
            this.lblTower6.Name = "lblTower6";
            this.lblTower6.Size = new System.Drawing.Size(90, 20);
            this.lblTower6.TabIndex = 11;
            this.lblTower6.Text = "0";
            // 
            // btnTower7
            // 
            this.btnTower7.Location = new System.Drawing.Point(10, 182);
            this.btnTower7.Name = "btnTower7";
            this.btnTower7.Size = new System.Drawing.Size(120, 23);
            this.btnTower7.TabIndex = 12;
            this.btnTower7.Text = "Tower 7";
            this.btnTower7.Click += new System.EventHandler(this.btnTower7_Click);
            // 
            // lblTower7
            // 
            this.lblTower7.Location = new System.Drawing.Point(140, 186);
            this.lblTower7.Name = "lblTower7";
            this.lblTower7.Size = new System.Drawing.Size(90, 20);
            this.lblTower7.TabIndex = 13;
            this.lblTower7.Text = "0";
            // 
            // btnTower8
            // 
            this.btnTower8.Location = new System.Drawing.Point(10, 209);
            this.btnTower8.Name = "btnTower8";
            this.btnTower8.Size = new System.Drawing.Size(120, 23);
            this.btnTower8.TabIndex = 14;
            this.btnTower8.Text = "Tower 8";
            this.btnTower8.Click += new System.EventHandler(this.btnTower8_Click);
            // 
            // lblTower8
            // 
            this.lblTower8.Location = new System.Drawing.Point(140, 213);
            this.lblTower8.Name = "lblTower8";
            this.lblTower8.Size = new System.Drawing.Size(90, 20);
            this.lblTower8.TabIndex = 15;
            this.lblTower8.Text = "0";
            // 
            // btnTower9
            // 
            this.btnTower9.Location = new System.Drawing.Point(10, 236);
            this.btnTower9.Name = "btnTower9";
            this.btnTower9.Size = new System.Drawing.Size(120, 23);
            this.btnTower9.TabIndex = 16;
            this.btnTower9.Text = "Tower 9";
            this.btnTower9.Click += new System.EventHandler(this.btnTower9_Click);
            // 
            // lblTower9
            // 
            this.lblTower9.Location = new System.Drawing.Point(140, 240);
            this.lblTower9.Name = "lblTower9";
            this.lblTower9.Size = new System.Drawing.Size(90, 20);
            this.lblTower9.TabIndex = 17;
            this.lblTower9.Text = "0";
            // 
            // btnTower10
            // 
            this.btnTower10.Location = new System.Drawing.Point(10, 263);
            this.btnTower10.Name = "btnTower10";
            this.btnTower10.Size = new System.Drawing.Size(120, 23);
            this.btnTower10.TabIndex = 18;
            this.btnTower10.Text = "Tower 10";
            this.btnTower10.Click += new System.EventHandler(this.btnTower10_Click);
            // 
            // lblTower10
            // 
            this.lblTower10.Location = new System.Drawing.Point(140, 267);
            this.lblTower10.Name = "lblTower10";
            this.lblTower10.Size = new System.Drawing.Size(90, 20);
            this.lblTower10.TabIndex = 19;
            this.lblTower10.Text = "0";
            // 
            // btnTower11
            // 
            this.btnTower11.Location = new System.Drawing.Point(10, 290);
            this.btnTower11.Name = "btnTower11";
            this.btnTower11.Size = new System.Drawing.Size(120, 23);
            this.btnTower11.TabIndex = 20;
            this.btnTower11.Text = "Tower 11";
            this.btnTower11.Click += new System.EventHandler(this.btnTower11_Click);
            // 
            // lblTower11
            // 
            this.lblTower11.Location = new System.Drawing.Point(140, 294);
            this.lblTower11.Name = "lblTower11";
            this.lblTower11.Size = new System.Drawing.Size(90, 20);
            this.lblTower11.TabIndex = 21;
            this.lblTower11.Text = "0";
            // 
            // btnTower12
            // 
            this.btnTower12.Location = new System.Drawing.Point(10, 317);
            this.btnTower12.Name = "btnTower12";
            this.btnTower12.Size = new System.Drawing.Size(120, 23);
            this.btnTower12.TabIndex = 22;
            this.btnTower12.Text = "Tower 12";
            this.btnTower12.Click += new System.EventHandler(this.btnTower12_Click);
            // 
            // lblTower12
            // 
            this.lblTower12.Location = new System.Drawing.Point(140, 321);
            this.lblTower12.Name = "lblTower12";
            this.lblTower12.Size = new System.Drawing.Size(90, 20);
            this.lblTower12.TabIndex = 23;
            this.lblTower12.Text = "0";
            // 
            // btnTower13
            // 
            this.btnTower13.Location = new System.Drawing.Point(10, 344);
            this.btnTower13.Name = "btnTower13";
            this.btnTower13.Size = new System.Drawing.Size(120, 23);
            this.btnTower13.TabIndex = 24;
            this.btnTower13.Text = "Tower 13";
            this.btnTower13.Click += new System.EventHandler(this.btnTower13_Click);
            // 
            // lblTower13
            // 
            this.lblTower13.Location = new System.Drawing.Point(140, 348);
            this.lblTower13.Name = "lblTower13";
            this.lblTower13.Size = new System.Drawing.Size(90, 20);
            this.lblTower13.TabIndex = 25;
            this.lblTower13.Text = "0";
            // 
            // btnTower14
            // 
            this.btnTower14.Location = new System.Drawing.Point(10, 371);
            this.btnTower14.Name = "btnTower14";
            this.btnTower14.Size = new System.Drawing.Size(120, 23);
            this.btnTower14.TabIndex = 26;
            this.btnTower14.Text = "Tower 14";
            this.btnTower14.Click += new System.EventHandler(this.btnTower14_Click);
            // 
            // lblTower14
            // 
            this.lblTower14.Location = new System.Drawing.Point(140, 375);
            this.lblTower14.Name = "lblTower14";
            this.lblTower14.Size = new System.Drawing.Size(90, 20);
            this.lblTower14.TabIndex = 27;
            this.lblTower14.Text = "0";
            // 
            // btnControlBoard
            // 
            this.btnControlBoard.Location = new System.Drawing.Point(10, 398);
            this.btnControlBoard.Name = "btnControlBoard";
            this.btnControlBoard.Size = new System.Drawing.Size(120, 23);
            this.btnControlBoard.TabIndex = 28;
            this.btnControlBoard.Text = "Control Board";
            this.btnControlBoard.Click += new System.EventHandler(this.btnControlBoard_Click);
            // 
            // lblControlBoard
            // 
            this.lblControlBoard.Location = new System.Drawing.Point(140, 402);
            this.lblControlBoard.Name = "lblControlBoard";
            this.lblControlBoard.Size = new System.Drawing.Size(90, 20);
            this.lblControlBoard.TabIndex = 29;
            this.lblControlBoard.Text = "0";
            // 
            // grpbxRelays
            // 
            this.grpbxRelays.Controls.Add(this.btnRelay1);
            this.grpbxRelays.Controls.Add(this.btnRelay2);
            this.grpbxRelays.Controls.Add(this.btnRelay3);
            this.grpbxRelays.Controls.Add(this.btnRelay4);
            this.grpbxRelays.Controls.Add(this.btnRelay5);
            this.grpbxRelays.Controls.Add(this.btnRelay6);
            this.grpbxRelays.Controls.Add(this.btnRelay7);
            this.grpbxRelays.Controls.Add(this.btnRelay8);
            this.grpbxRelays.Location = new System.Drawing.Point(268, 8);
            this.grpbxRelays.Name = "grpbxRelays";
            this.grpbxRelays.Size = new System.Drawing.Size(120, 250);
            this.grpbxRelays.TabIndex = 1;
            this.grpbxRelays.Text = "Relays";
            // 
            // btnRelay1
            // 
            this.btnRelay1.Location = new System.Drawing.Point(10, 20);
            this.btnRelay1.Name = "btnRelay1";
            this.btnRelay1.Size = new System.Drawing.Size(100, 23);
            this.btnRelay1.TabIndex = 0;
            this.btnRelay1.Text = "Relay 1";
            this.btnRelay1.Click += new System.EventHandler(this.btnRelay1_Click);
            // 
            // btnRelay2
            // 
            this.btnRelay2.Location = new System.Drawing.Point(10, 47);
            this.btnRelay2.Name = "btnRelay2";
            this.btnRelay2.Size = new System.Drawing.Size(100, 23);
            this.btnRelay2.TabIndex = 1;
            this.btnRelay2.Text = "Relay 2";
            this.btnRelay2.Click += new System.EventHandler(this.btnRelay2_Click);
            // 
            // btnRelay3
            // 
            this.btnRelay3.Location = new System.Drawing.Point(10, 74);
            this.btnRelay3.Name = "btnRelay3";
            this.btnRelay3.Size = new System.Drawing.Size(100, 23);
            this.btnRelay3.TabIndex = 2;
            this.btnRelay3.Text = "Relay 3";
            this.btnRelay3.Click += new System.EventHandler(this.btnRelay3_Click);
            // 
            // btnRelay4
            // 
            this.btnRelay4.Location = new System.Drawing.Point(10, 101);
            this.btnRelay4.Name = "btnRelay4";
            this.btnRelay4.Size = new System.Drawing.Size(100, 23);
            this.btnRelay4.TabIndex = 3;
            this.btnRelay4.Text = "Relay 4";
            this.btnRelay4.Click += new System.EventHandler(this.btnRelay4_Click);
            // 
            // btnRelay5
            // 
            this.btnRelay5.Location = new System.Drawing.Point(10, 128);
            this.btnRelay5.Name = "btnRelay5";
            this.btnRelay5.Size = new System.Drawing.Size(100, 23);
            this.btnRelay5.TabIndex = 4;
            this.btnRelay5.Text = "Relay 5";
            this.btnRelay5.Click += new System.EventHandler(this.btnRelay5_Click);
            // 
            // btnRelay6
            // 
            this.btnRelay6.Location = new System.Drawing.Point(10, 155);
            this.btnRelay6.Name = "btnRelay6";
            this.btnRelay6.Size = new System.Drawing.Size(100, 23);
            this.btnRelay6.TabIndex = 5;
            this.btnRelay6.Text = "Relay 6";
            this.btnRelay6.Click += new System.EventHandler(this.btnRelay6_Click);
            // 
            // btnRelay7
            // 
            this.btnRelay7.Location = new System.Drawing.Point(10, 182);
            this.btnRelay7.Name = "btnRelay7";
            this.btnRelay7.Size = new System.Drawing.Size(100, 23);
            this.btnRelay7.TabIndex = 6;
            this.btnRelay7.Text = "Relay 7";
            this.btnRelay7.Click += new System.EventHandler(this.btnRelay7_Click);
            // 
            // btnRelay8
            // 
            this.btnRelay8.Location = new System.Drawing.Point(10, 209);
            this.btnRelay8.Name = "btnRelay8";
            this.btnRelay8.Size = new System.Drawing.Size(100, 23);
            this.btnRelay8.TabIndex = 7;
            this.btnRelay8.Text = "Relay 8";
            this.btnRelay8.Click += new System.EventHandler(this.btnRelay8_Click);
            // 
            // btnStart1Wire
            // 
            this.btnStart1Wire.Location = new System.Drawing.Point(398, 8);
            this.btnStart1Wire.Name = "btnStart1Wire";
            this.btnStart1Wire.Size = new System.Drawing.Size(160, 25);
            this.btnStart1Wire.TabIndex = 2;
            this.btnStart1Wire.Text = "Start 1-Wire";
            this.btnStart1Wire.Click += new System.EventHandler(this.btnStart1Wire_Click);
            // 
            // btnLocatedCoupler
            // 
            this.btnLocatedCoupler.Location = new System.Drawing.Point(398, 37);
            this.btnLocatedCoupler.Name = "btnLocatedCoupler";
            this.btnLocatedCoupler.Size = new System.Drawing.Size(160, 25);
            this.btnLocatedCoupler.TabIndex = 3;
            this.btnLocatedCoupler.Text = "Locate Coupler";
            this.btnLocatedCoupler.Click += new System.EventHandler(this.btnLocatedCoupler_Click);
            // 
            // btnHubMain
            // 
            this.btnHubMain.Location = new System.Drawing.Point(398, 66);
            this.btnHubMain.Name = "btnHubMain";
            this.btnHubMain.Size = new System.Drawing.Size(160, 25);
            this.btnHubMain.TabIndex = 4;
            this.btnHubMain.Text = "Hub Main";
            this.btnHubMain.Click += new System.EventHandler(this.btnHubMain_Click);
            // 
            // btnHubAux
            // 
            this.btnHubAux.Location = new System.Drawing.Point(398, 95);
            this.btnHubAux.Name = "btnHubAux";
            this.btnHubAux.Size = new System.Drawing.Size(160, 25);
            this.btnHubAux.TabIndex = 5;
            this.btnHubAux.Text = "Hub Aux";
            this.btnHubAux.Click += new System.EventHandler(this.btnHubAux_Click);
            // 
            // btnHubsOff
            // 
            this.btnHubsOff.Location = new System.Drawing.Point(398, 124);
            this.btnHubsOff.Name = "btnHubsOff";
            this.btnHubsOff.Size = new System.Drawing.Size(160, 25);
            this.btnHubsOff.TabIndex = 6;
            this.btnHubsOff.Text = "Hubs Off";
            this.btnHubsOff.Click += new System.EventHandler(this.btnHubsOff_Click);
            // 
            // btnLocateTowers
            // 
            this.btnLocateTowers.Location = new System.Drawing.Point(398, 153);
            this.btnLocateTowers.Name = "btnLocateTowers";
            this.btnLocateTowers.Size = new System.Drawing.Size(160, 25);
            this.btnLocateTowers.TabIndex = 7;
            this.btnLocateTowers.Text = "Locate Towers";
            this.btnLocateTowers.Click += new System.EventHandler(this.btnLocateTowers_Click);
            // 
            // btnAllTowersOn
            // 
            this.btnAllTowersOn.Location = new System.Drawing.Point(398, 182);
            this.btnAllTowersOn.Name = "btnAllTowersOn";
            this.btnAllTowersOn.Size = new System.Drawing.Size(160, 25);
            this.btnAllTowersOn.TabIndex = 8;
            this.btnAllTowersOn.Text = "All Towers On";
            this.btnAllTowersOn.Click += new System.EventHandler(this.btnAllTowersOn_Click);
            // 
            // btnAllTowersOff
            // 
            this.btnAllTowersOff.Location = new System.Drawing.Point(398, 211);
            this.btnAllTowersOff.Name = "btnAllTowersOff";
            this.btnAllTowersOff.Size = new System.Drawing.Size(160, 25);
            this.btnAllTowersOff.TabIndex = 9;
            this.btnAllTowersOff.Text = "All Towers Off";
            this.btnAllTowersOff.Click += new System.EventHandler(this.btnAllTowersOff_Click);
            // 
            // btnTowerStatus
            // 
            this.btnTowerStatus.Location = new System.Drawing.Point(398, 240);
            this.btnTowerStatus.Name = "btnTowerStatus";
            this.btnTowerStatus.Size = new System.Drawing.Size(160, 25);
            this.btnTowerStatus.TabIndex = 10;
            this.btnTowerStatus.Text = "Tower Status";
            this.btnTowerStatus.Click += new System.EventHandler(this.btnTowerStatus_Click);
            // 
            // btnRelayStatus
            // 
            this.btnRelayStatus.Location = new System.Drawing.Point(398, 269);
            this.btnRelayStatus.Name = "btnRelayStatus";
            this.btnRelayStatus.Size = new System.Drawing.Size(160, 25);
            this.btnRelayStatus.TabIndex = 11;
            this.btnRelayStatus.Text = "Relay Status";
            this.btnRelayStatus.Click += new System.EventHandler(this.btnRelayStatus_Click);
            // 
            // btnUpdateStatus
            // 
            this.btnUpdateStatus.Location = new System.Drawing.Point(398, 298);
            this.btnUpdateStatus.Name = "btnUpdateStatus";
            this.btnUpdateStatus.Size = new System.Drawing.Size(160, 25);
            this.btnUpdateStatus.TabIndex = 12;
            this.btnUpdateStatus.Text = "Update Status";
            this.btnUpdateStatus.Click += new System.EventHandler(this.btnUpdateStatus_Click);
            // 
            // btnAllRelaysOn
            // 
            this.btnAllRelaysOn.Location = new System.Drawing.Point(398, 327);
            this.btnAllRelaysOn.Name = "btnAllRelaysOn";
            this.btnAllRelaysOn.Size = new System.Drawing.Size(160, 25);
            this.btnAllRelaysOn.TabIndex = 13;
            this.btnAllRelaysOn.Text = "All Relays On";
            this.btnAllRelaysOn.Click += new System.EventHandler(this.btnAllRelaysOn_Click);
            // 
            // btnAllRealysOff
            // 
            this.btnAllRealysOff.Location = new System.Drawing.Point(398, 356);
            this.btnAllRealysOff.Name = "btnAllRealysOff";
            this.btnAllRealysOff.Size = new System.Drawing.Size(160, 25);
            this.btnAllRealysOff.TabIndex = 14;
            this.btnAllRealysOff.Text = "All Relays Off";
            this.btnAllRealysOff.Click += new System.EventHandler(this.btnAllRealysOff_Click);
            // 
            // btnTestSomething
            // 
            this.btnTestSomething.Location = new System.Drawing.Point(398, 385);
            this.btnTestSomething.Name = "btnTestSomething";
            this.btnTestSomething.Size = new System.Drawing.Size(160, 25);
            this.btnTestSomething.TabIndex = 15;
            this.btnTestSomething.Text = "Test Something";
            this.btnTestSomething.Click += new System.EventHandler(this.btnTestSomething_Click);
            // 
            // btnTestSomething2
            // 
            this.btnTestSomething2.Location = new System.Drawing.Point(398, 414);
            this.btnTestSomething2.Name = "btnTestSomething2";
            this.btnTestSomething2.Size = new System.Drawing.Size(160, 25);
            this.btnTestSomething2.TabIndex = 16;
            this.btnTestSomething2.Text = "Test Something 2";
            this.btnTestSomething2.Click += new System.EventHandler(this.btnTestSomething2_Click);
            // 
            // btnTestSomething3
            // 
            this.btnTestSomething3.Location = new System.Drawing.Point(568, 8);
            this.btnTestSomething3.Name = "btnTestSomething3";
            this.btnTestSomething3.Size = new System.Drawing.Size(160, 25);
            this.btnTestSomething3.TabIndex = 17;
            this.btnTestSomething3.Text = "Test Something 3";
            this.btnTestSomething3.Click += new System.EventHandler(this.btnTestSomething3_Click);
            // 
            // btnTestSomething4
            // 
            this.btnTestSomething4.Location = new System.Drawing.Point(568, 37);
            this.btnTestSomething4.Name = "btnTestSomething4";
            this.btnTestSomething4.Size = new System.Drawing.Size(160, 25);
            this.btnTestSomething4.TabIndex = 18;
            this.btnTestSomething4.Text = "Test Something 4";
            this.btnTestSomething4.Click += new System.EventHandler(this.btnTestSomething4_Click);
            // 
            // btnDemo
            // 
            this.btnDemo.Location = new System.Drawing.Point(568, 66);
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new System.Drawing.Size(160, 25);
            this.btnDemo.TabIndex = 19;
            this.btnDemo.Text = "Demo";
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // tb1wire
            // 
            this.tb1wire.Location = new System.Drawing.Point(570, 100);
            this.tb1wire.Name = "tb1wire";
            this.tb1wire.Size = new System.Drawing.Size(310, 340);
            this.tb1wire.TabIndex = 20;
            this.tb1wire.Text = "";
            // 
            // lblXbeeComPort
            // 
            this.lblXbeeComPort.Location = new System.Drawing.Point(8, 12);
            this.lblXbeeComPort.Name = "lblXbeeComPort";
            this.lblXbeeComPort.Size = new System.Drawing.Size(100, 20);
            this.lblXbeeComPort.TabIndex = 0;
            this.lblXbeeComPort.Text = "COM Port";
            // 
            // cbXbeeComPort
            // 
            this.cbXbeeComPort.Location = new System.Drawing.Point(110, 8);
            this.cbXbeeComPort.Name = "cbXbeeComPort";
            this.cbXbeeComPort.Size = new System.Drawing.Size(160, 21);
            this.cbXbeeComPort.TabIndex = 1;
            this.cbXbeeComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXbeeComPort.SelectedIndexChanged += new System.EventHandler(this.cbXbeeComPort_SelectedIndexChanged);
            // 
            // TimerGameClock
            // 
            this.TimerGameClock.Interval = 100;
            this.TimerGameClock.Tick += new System.EventHandler(this.TimerGameClock_Tick);
            // 
            // elsaVex
            // 
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.tabVALTEZA);
            this.Name = "elsaVex";
            this.Text = "ElsaVex";
            this.Load += new System.EventHandler(this.elsaVex_Load);
            this.Shown += new System.EventHandler(this.elsaVex_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.elsaVex_FormClosed);
            this.tabVALTEZA.ResumeLayout(false);
            this.tabGameMode.ResumeLayout(false);
            this.tabControls.ResumeLayout(false);
            this.tabXbee.ResumeLayout(false);
            this.grbFieldDisplay.ResumeLayout(false);
            this.grbGreenScore.ResumeLayout(false);
            this.grbRedScore.ResumeLayout(false);
            this.grbGreenPenalty.ResumeLayout(false);
            this.grbRedPenalty.ResumeLayout(false);
            this.grbGameMode.ResumeLayout(false);
            this.grpbxTowers.ResumeLayout(false);
            this.grpbxRelays.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
