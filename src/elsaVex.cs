/*
 * Runs the operator window for a scored match: it drives relay towers over a 1-Wire network
 * through the OneWire object, holds an XBee link, and keeps scores and penalties in a Game object
 * that shares both links and the ten light labels. When the window first appears it starts the
 * game and the 1-Wire network, switches the hub mains on and searches for towers and XBee nodes;
 * closing it switches towers, control-board relays and hubs off and sets the stop flags. The
 * manual tab keeps one selected tower in selectedTower, and each relay, tower and status button
 * acts on that tower and then rereads its hardware state into labels and button colors.
 * Long-running buttons loop on the UI thread and call Application.DoEvents, so a second click on
 * the same button can flip a shared bool field and end the loop. During a match a Windows Forms
 * timer reads a stopwatch, calls the game's main pass on each tick and copies scores and penalty
 * marks to a separate Game_Display window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ElsaVex
{
    public partial class elsaVex : Form
    {
        private IContainer components;
        /// <summary>
        /// The one 1-Wire link for the form; the same instance is handed to Game in the
        /// constructor, so manual relay buttons and the running game switch the same hardware.
        /// </summary>
        private OneWire ow = new OneWire();
        public DateTime GameClock;
        /// <summary>
        /// The XBee link, also shared with Game; FormClosed shuts it down as its last step.
        /// </summary>
        private XBee xb = new XBee();
        /// <summary>
        /// Measures match time from the moment btnStartGame_Click restarts it; each clock tick
        /// derives the time left and the end of the autonomous period from its Elapsed value.
        /// </summary>
        private System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Fires TimerGameClock_Tick; it is started by btnStartGame_Click and stopped by the tick
        /// itself once the match time has run out.
        /// </summary>
        private Timer TimerGameClock;
        /// <summary>
        /// Created in the constructor after the light labels are in place, so Game receives a fully
        /// filled LightLabels array.
        /// </summary>
        private Game game;
        /// <summary>
        /// One display window created with the form and reused: every score, penalty, DQ and
        /// disable change is mirrored onto its labels, whether or not it is being shown.
        /// </summary>
        private Game_Display GD = new Game_Display();
        public TabPage tabGameMode;
        private MaskedTextBox mtxbYellowEggs_1;
        public GroupBox grbGreenPenalty;
        public Label lblGreenPenalty1;
        public Label lblGreenPenalty2;
        public Label lblGreenPenalty3;
        public Label lblGreenDQ;
        private MaskedTextBox mtxbBlueEggs_1;
        public Label lblYellowEggs_1;
        public Button btnMatchNext;
        public Label lblBlueEggs_1;
        public Button btnMatchPrev;
        public Label lblMatchNumber;
        public GroupBox grbGreenScore;
        private MaskedTextBox mtxbGreen_BluePlate_2;
        private Label lblGreenBluePlate_2;
        private MaskedTextBox mtxbGreen_BluePlate_1;
        private Label lblGreenBluePlate_1;
        private Label lblGreenTeam;
        public Label lblGreenScore;
        public GroupBox grbFieldDisplay;
        public Button btnGameDisplay;
        public Label lblGameClock;
        public Label lblLight1;
        public Label lblLight3;
        public Label lblLight2;
        public Label lblLight10;
        public Label lblLight6;
        public Label lblLight5;
        public Label lblLight9;
        public Label lblLight4;
        public Label lblLight8;
        public Label lblLight7;
        public GroupBox grbRedScore;
        private Label lblRedTeam;
        public Label lblRedScore;
        private MaskedTextBox mtxbRed_BluePlate_2;
        private MaskedTextBox mtxbRed_BluePlate_1;
        private Label lblRedBluePlate_2;
        private Label lblRedBluePlate_1;
        public GroupBox grbGameMode;
        public Button btnDisableGreen;
        public Button btnDisableRed;
        public Button btnStartGame;
        public Button btnEStop;
        public Button btnScoreGame;
        public Button btnPracticeMode;
        public GroupBox grbRedPenalty;
        public Label lblRedDQ;
        public Label lblRedPenalty1;
        public Label lblRedPenalty3;
        public Label lblRedPenalty2;
        /// <summary>
        /// Eleven slots so a light number 1 to 10 can be used directly as the index; slot 0 stays
        /// null and must not be dereferenced.
        /// </summary>
        public Label[] LightLabels = new Label[11];
        public TabPage tabControls;
        public Button btnAllRealysOff;
        public Button btnAllRelaysOn;
        public Button btnTestSomething2;
        public Button btnTestSomething3;
        public Button btnTestSomething4;
        public GroupBox grpbxRelays;
        public Button btnRelay2;
        public Button btnRelay8;
        public Button btnRelay7;
        public Button btnRelay6;
        public Button btnRelay5;
        public Button btnRelay4;
        public Button btnRelay3;
        public Button btnRelay1;
        public GroupBox grpbxTowers;
        public Button btnRelayStatus;
        public Button btnUpdateStatus;
        public Label lblControlBoard;
        public Label lblTower14;
        public Label lblTower13;
        public Label lblTower12;
        public Label lblTower11;
        public Label lblTower10;
        public Label lblTower9;
        public Label lblTower8;
        public Label lblTower7;
        public Label lblTower6;
        public Label lblTower5;
        public Label lblTower4;
        public Label lblTower3;
        public Label lblTower2;
        public Label lblTower1;
        public Button btnControlBoard;
        public Button btnTower14;
        public Button btnTower7;
        public Button btnTower13;
        public Button btnTower6;
        public Button btnTower12;
        public Button btnTower11;
        public Button btnTower10;
        public Button btnTower9;
        public Button btnTower8;
        public Button btnTower5;
        public Button btnTower4;
        public Button btnTower3;
        public Button btnTower2;
        public Button btnTower1;
        public Button btnStart1Wire;
        public Button btnHubsOff;
        public Button btnHubAux;
        public Button btnHubMain;
        public Button btnTestSomething;
        public Button btnTowerStatus;
        public Button btnAllTowersOff;
        public Button btnAllTowersOn;
        public Button btnLocateTowers;
        public TabControl tabVALTEZA;
        private RichTextBox tb1wire;
        public Button btnRead1WireLog;
        public Button btnDebug;
        public Button btnLocatedCoupler;
        public Button btnDemo;
        private TabPage tabXbee;
        private Label lblXbeeInData;
        private Label lblXbeeOutData;
        private Button btnXbeeSend;
        private TextBox tbXbeeDataOut;
        private Button btnXbeeClosePort;
        private Button btnXbeeOpenPort;
        private Label lblXbeeComPort;
        private ComboBox cbXbeeComPort;
        private Timer xbeeTimer;
        private Button btnXbeeTest2;
        private Button btnXbeeTest1;
        private Button btnXbeeClearText;
        private Panel pnlGameControl;
        private Button btnAutoMode;
        private Button btnCandleMode;
        private RichTextBox rtbXbeeDataIn;
        public GroupBox groupBox2;
        private RichTextBox rtbXbeeTowerData;
        public Button btnXbeeReadTowerData;
        public Button btnXbeeUpdateStatus;
        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label lblXbeeTower9;
        public Label label8;
        public Label label9;
        public Label label10;
        public Label label11;
        public Label label12;
        public Label label13;
        public Label label14;
        public Label label15;
        public Button btnXbeeControlBoard;
        public Button btnXbeeTower14;
        public Button btnXbeeTower7;
        public Button btnXbeeTower13;
        public Button btnXbeeTower6;
        public Button btnXbeeTower12;
        public Button btnXbeeTower11;
        public Button btnXbeeTower10;
        public Button btnXbeeTower9;
        public Button btnXbeeTower8;
        public Button btnXbeeTower5;
        public Button btnXbeeTower4;
        public Button btnXbeeTower3;
        public Button btnXbeeTower2;
        public Button btnXbeeTower1;
        private Button btnXbeeStopData;
        private Button btnXbeeRecieveData;
        private MaskedTextBox mtxbYellowEggs_2;
        private MaskedTextBox mtxbBlueEggs_2;
        public Label lblBlueEggs_2;
        public Label lblYellowEggs_2;
        /// <summary>
        /// Declared with the same name as the frmLocateTowers type; FormClosed reaches the type's
        /// static flags through the full ElsaVex.frmLocateTowers name.
        /// </summary>
        public frmLocateTowers frmLocateTowers;
        private Label lblGreenNestTower;
        private Label lblGreenPanTower;
        private Label lblRedPanTower;
        private Label lblRedNestTower;
        public ComboBox cbGreenPanOverride;
        public ComboBox cbRedPanOverride;
        public ComboBox cbRedNestOverride;
        public ComboBox cbGreenNestOverride;
        private CheckBox ckbxCamerOverride;
        public Button btnGreenPlus;
        public Button btnGreenMinus;
        public Button btnRedPlus;
        public Button btnRedMinus;


    // Open Area for Variables
        private bool done = true;
        /// <summary>
        /// Run flag for the demo loop, flipped by each click on Demo; the field above it, done,
        /// starts true and is flipped by the Tower Status button, which loops while it is false.
        /// </summary>
        private bool toggle = false;
        /// <summary>
        /// Starts true; btnTestSomething_Click flips it to false to begin its search loop, and a
        /// second click or FormClosed sets it back to true to end that loop.
        /// </summary>
        private bool isDone = true;
        /// <summary>
        /// The tower every manual relay and status button acts on; it stays 0 until a tower button
        /// or the control board button is clicked, and the control board button stores
        /// game.controlBoard here.
        /// </summary>
        private int selectedTower = 0;
        private int matchNumber = 0;
        private int total = 0;
    
    //
    // Name:        method elsaVex
    // Description: When new form is displayed it runs this portion of code first.
    // Parameters:  None
    // Return:      None
    //
        public elsaVex() 
        {
            // ONE TIME ACTIONS WHEN PROGRAM IS LOADED

            // This function is created as part of 
            // Visual Studio and it creates all the controls
            // such as buttons, checkboxes, global variables,
            // and basic labels.
            InitializeComponent();

            // Intialize Lights
            this.LightLabels[0] = null;
            // Each light label goes into the slot matching its number, so LightLabels[3] is
            // lblLight3; this mapping is what Game receives next.
            this.LightLabels[1] = this.lblLight1;
            this.LightLabels[2] = this.lblLight2;
            this.LightLabels[3] = this.lblLight3;
            this.LightLabels[4] = this.lblLight4;
            this.LightLabels[5] = this.lblLight5;
            this.LightLabels[6] = this.lblLight6;
            this.LightLabels[7] = this.lblLight7;
            this.LightLabels[8] = this.lblLight8;
            this.LightLabels[9] = this.lblLight9;
            this.LightLabels[10] = this.lblLight10;

            // Create Game object
            this.game = new Game(this.ow, this.xb, this.LightLabels);
        }
     
    //
    // Name:        method elsaVex_Load
    // Description: These actions are performed after form is opened.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void elsaVex_Load(object sender, EventArgs e)
        {           
        }

        /// <summary>
        /// Runs once when the form is first displayed; the hardware calls run in this order, so the
        /// hub mains are already on when LocateTowers searches and the XBee node search runs last.
        /// </summary>
        private void elsaVex_Shown(Object sender, EventArgs e)
        { // When program shows up on screen:
            // The game is set up before any 1-Wire step; begin runs before the network is started.
            this.game.begin();
            ow.Start_1Wire();
            this.ow.LocateCoupler();
                // Main hub lines are switched on here, the same state the Hub Main button sets by
                // hand.
                this.ow.HubAllMainsOn();
            ow.LocateTowers();
            this.xb.LocateNodes();

        }

  
        /// <summary>
        /// Puts the hardware in an off state and then ends any loop still running on the UI thread:
        /// done and isDone become true and toggle is flipped, so the Tower Status, search and demo
        /// loops stop at their next check.
        /// </summary>
        private void elsaVex_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // Only towers up to game.maxTowerNum are switched off, then the control board's
            // relays, then every hub, in that order.
            this.ow.AllTowersOff(this.game.maxTowerNum);
            this.ow.AllRelaysOff(this.game.controlBoard);
            this.ow.HubAllOff();
            this.done = true;
            this.isDone = true;
            this.toggle = !this.toggle;
            // game.STOP is set so the game's own work can see the form is closing.
            this.game.STOP = true;
            // These are static fields on the frmLocateTowers type, set so its waiting code sees
            // both a click and the end of its work.
            ElsaVex.frmLocateTowers.clicked = true;
            ElsaVex.frmLocateTowers.allDone = true;
            // The XBee link is shut down only after the 1-Wire hardware is already off.
            this.xb.Shutdown();
        }
        /// <summary>
        /// Rebuilds the COM port list on every click of the tab control; clearing first keeps the
        /// list from holding duplicates when the tab is clicked again.
        /// </summary>
        private void tabVALTEZA_Click(Object sender, EventArgs e) {// This method runs when VALTEZA page of program is clicked on.

            this.cbXbeeComPort.Items.Clear();
            // GetPortNames returns the serial port names present on this machine at the moment of
            // the click; an empty array leaves the combo box empty.
            String[] names = System.IO.Ports.SerialPort.GetPortNames();
            for (int q = 0; q < names.Length; q++)
            {
                this.cbXbeeComPort.Items.Add(names[q]);
            }


        }
        
        //
        // Name:        method btnHubMain_Click
        // Description: This method hub the control board relays
        //              and sets hubs to main wires.
        // Parameters:  Object sender, EventArgs e.
        // Return:      None
        //
        private void btnHubMain_Click(System.Object sender, System.EventArgs e)
        {
            // Switches the hubs to their main wires through the control board relays.
            this.ow.HubAllMainsOn();
        }

        //
        // Name:        method btnHubAux_Click
        // Description: This  method hubs the control board relays
        //              and sets hubs aux wires.
        // Parameters:  Object sender, EventArgs e.
        // Return:      None
        //
        private void btnHubAux_Click(System.Object sender, System.EventArgs e)
        {
            // Switches the hubs to their auxiliary wires; this is the alternative to the Hub Main
            // button.
            this.ow.HubAllAuxOn();
        }

        //
        // Name:        method btnHubOff_Click
        // Description: This  method turns all hubs off.
        // Parameters:  Object sender, EventArgs e.
        // Return:      None
        //
        private void btnHubsOff_Click(object sender, EventArgs e)
        {
            // Turns every hub off, as FormClosed also does.
            this.ow.HubAllOff();
        }

    //
    // Name:        method btnStart1Wire_Click
    // Description: This  method starts the 1-Wire network.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnStart1Wire_Click(object sender, EventArgs e)
        {
            // Starts the 1-Wire network by hand; the same call runs once automatically when the
            // form is shown.
            this.ow.Start_1Wire();
        }

        private void btnLocatedCoupler_Click(object sender, EventArgs e)
        {
            // Searches again for the 1-Wire coupler, for use after the network has been restarted
            // by hand.
            this.ow.LocateCoupler();
        }

    //
    // Name:        method selection tower buttons
    // Description: These Methods Selects a tower to control.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnTower1_Click(object sender, EventArgs e) // tower 1
        {
            // Each tower button stores its number as the selected tower and refreshes that tower's
            // status label; the relay buttons then act on this tower.
            selectedTower = 1;
            TowerUpdate(selectedTower);
        }
        private void btnTower2_Click(object sender, EventArgs e) // tower 2
        {
            selectedTower = 2;
            TowerUpdate(selectedTower);
        }
        private void btnTower3_Click(object sender, EventArgs e) // tower 3
        {
            selectedTower = 3;
            TowerUpdate(selectedTower);
        }
        private void btnTower4_Click(object sender, EventArgs e) // tower 4
        {
            selectedTower = 4;
            TowerUpdate(selectedTower);
        }
        private void btnTower5_Click(object sender, EventArgs e) // tower 5
        {
            selectedTower = 5;
            TowerUpdate(selectedTower);
        }
        private void btnTower6_Click(object sender, EventArgs e)// tower 6
        {
            selectedTower = 6;
            TowerUpdate(selectedTower);
        }
        private void btnTower7_Click(object sender, EventArgs e)// tower 7
        {
            selectedTower = 7;
            TowerUpdate(selectedTower);
        }
        private void btnTower8_Click(object sender, EventArgs e)// tower 8
        {
            selectedTower = 8;
            TowerUpdate(selectedTower);
        }
        private void btnTower9_Click(object sender, EventArgs e)// tower 9
        {
            selectedTower = 9;
            TowerUpdate(selectedTower);
        }
        private void btnTower10_Click(object sender, EventArgs e)// tower 10
        {
            selectedTower = 10;
            TowerUpdate(selectedTower);
        }
        private void btnTower11_Click(object sender, EventArgs e)// tower 11
        {
            selectedTower = 11;
            TowerUpdate(selectedTower);
        }
        private void btnTower12_Click(object sender, EventArgs e)// tower 12
        {
            selectedTower = 12;
            TowerUpdate(selectedTower);
        }
        private void btnTower13_Click(object sender, EventArgs e)// tower 13
        {
            selectedTower = 13;
            TowerUpdate(selectedTower);
        }
        private void btnTower14_Click(object sender, EventArgs e)// tower 14
        {
            selectedTower = 14;
            TowerUpdate(selectedTower);
        }

        /// <summary>
        /// The control board is treated as one more tower, using the number held in
        /// game.controlBoard rather than a fixed value.
        /// </summary>
        private void btnControlBoard_Click(object sender, EventArgs e)// Control Board
        {
            // Its status shows in lblControlBoard only when game.controlBoard is not one of 1 to
            // 14, because TowerUpdate tests those numbers first.
            selectedTower = this.game.controlBoard;
            TowerUpdate(selectedTower);
        }
    //
    // Name:        method btnLocateTowers
    // Description: This method is called when Locate Towers button is pressed
    //              (It then calls the function in OneWire.cs)
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnLocateTowers_Click(object sender, EventArgs e)
        {
            // After the search the selected tower's label is reread, so it shows the state found
            // by the new search.
            ow.LocateTowers();
            TowerUpdate(selectedTower);
        }

    //
    // Name:        method btnAllTowersOn & btnAllTowersOff
    // Description: These methods all towers in program are set to either
    //              on or off.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnAllTowersOn_Click(object sender, EventArgs e)
        {
            // Acts on towers up to game.maxTowerNum, then refreshes only the selected tower's
            // label; other tower labels keep their old text until Tower Status runs.
            ow.AllTowersOn(game.maxTowerNum);
            TowerUpdate(selectedTower);
        }
        private void btnAllTowersOff_Click(object sender, EventArgs e)
        {
            ow.AllTowersOff(game.maxTowerNum);
            TowerUpdate(selectedTower);
        }

    //
    // Name:        method btnTowerStatus
    // Description: This method will update all of the labels next to
    //              location buttons
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnTowerStatus_Click(object sender, EventArgs e)
        {
            // The first click flips done from true to false and enters the loop; while it runs,
            // DoEvents lets a second click reenter this handler, flip done back to true, skip its
            // own loop and reset the button, after which this outer loop sees done and stops.
            this.done = !this.done;
            while (!this.done) {
                Application.DoEvents();
                btnTowerStatus.Text = "Updating Tower Status";
                btnTowerStatus.ForeColor = Color.Green;
                
                // Walks every tower slot from 1 up to the end of ow.Tower; slot 0 is skipped, and
                // slots past 14 that are not the control board are read but update no label.
                for (int q = 1; q < ow.Tower.Length; q++)
                {
                    TowerUpdate(q);
                }
                // After every full pass the relay button colors are refreshed for the selected
                // tower.
                RelayUpdate(selectedTower);
            }
            // Runs when the loop ends, restoring the button's idle text and color.
            btnTowerStatus.Text = "Tower Status";
            btnTowerStatus.ForeColor = Control.DefaultForeColor;
        }

    //
    // Name:        method TowerUpdate
    // Description: This updates the Tower Labels seen next to Locate Tower Buttons
    // Parameters:  int towerNum.
    // Return:      None
    //

        private void TowerUpdate(int towerNum) {
            // The tower's relay state is read from the hardware first, so the stat value converted
            // to text below is current.
            ow.RelayStatus(towerNum);
            string status = ow.Tower[towerNum].stat.ToString();
            // Only towers 1 to 14 and the control board have labels; any other number still reads
            // the hardware but changes no label.
            if (towerNum == 1)
                lblTower1.Text = status;
            else if (towerNum == 2)
                lblTower2.Text = status;
            else if (towerNum == 3)
                lblTower3.Text = status;
            else if (towerNum == 4)
                lblTower4.Text = status;
            else if (towerNum == 5)
                lblTower5.Text = status;
            else if (towerNum == 6)
                lblTower6.Text = status;
            else if (towerNum == 7)
                lblTower7.Text = status;
            else if (towerNum == 8)
                lblTower8.Text = status;
            else if (towerNum == 9)
                lblTower9.Text = status;
            else if (towerNum == 10)
                lblTower10.Text = status;
            else if (towerNum == 11)
                lblTower11.Text = status;
            else if (towerNum == 12)
                lblTower12.Text = status;
            else if (towerNum == 13)
                lblTower13.Text = status;
            else if (towerNum == 14)
                lblTower14.Text = status;
            else if (towerNum == this.game.controlBoard)
                lblControlBoard.Text = status;
        }

    //
    // Name:        method btnUpdateStatus_Click
    // Description: This method Updates TowerStatus & RelayStatus for a selected tower.
    // Parameters:  Object Sender, Event e.
    // Return:      None
    //

        private void btnUpdateStatus_Click(object sender, EventArgs e) {
            // Refreshes both the status label and the eight relay button colors for the selected
            // tower.
            this.TowerUpdate(this.selectedTower);
            this.RelayUpdate(this.selectedTower);
        }

    //
    // Name:        method RelayUpdate. Is called in all Relay Controlls
    // Description: This method will use colors (instead of labels) to 
    //              show status of relay (on/off)
    // Parameters:  int towerNum.
    // Return:      None
    //

        private void RelayUpdate(int towerNum) {
            // Each relay button shows red while ow.Status reports that relay on and the default
            // color while it is off, checked one relay at a time for relays 1 to 8 of
            // selectedTower.
            if (this.ow.Status(1, selectedTower)) { this.btnRelay1.ForeColor = Color.Red; }
            else { this.btnRelay1.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(2, selectedTower)) { this.btnRelay2.ForeColor = Color.Red; }
            else { this.btnRelay2.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(3, selectedTower)) { this.btnRelay3.ForeColor = Color.Red; }
            else { this.btnRelay3.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(4, selectedTower)) { this.btnRelay4.ForeColor = Color.Red; }
            else { this.btnRelay4.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(5, selectedTower)) { this.btnRelay5.ForeColor = Color.Red; }
            else { this.btnRelay5.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(6, selectedTower)) { this.btnRelay6.ForeColor = Color.Red; }
            else { this.btnRelay6.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(7, selectedTower)) { this.btnRelay7.ForeColor = Color.Red; }
            else { this.btnRelay7.ForeColor = Control.DefaultForeColor; }
            if (this.ow.Status(8, selectedTower)) { this.btnRelay8.ForeColor = Color.Red; }
            else { this.btnRelay8.ForeColor = Control.DefaultForeColor; }
        }

    //
    // Name:        method btnRelayX_Click()
    // Description: This method is called when Relay button is clicked.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //

        private void btnRelay1_Click(object sender, EventArgs e) {
            // Each relay button reads the relay's current state from the hardware and sets the
            // opposite: off becomes on and turns the button red, on becomes off and restores the
            // default color.
            if (!this.ow.Status(1, this.selectedTower))
            {
                this.ow.RelayOn(1, this.selectedTower);
                this.btnRelay1.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(1, this.selectedTower);
                this.btnRelay1.ForeColor = Control.DefaultForeColor;
            }
            // The tower label is reread after the switch, so it shows the tower's state as the
            // hardware now reports it.
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay2_Click(object sender, EventArgs e) {
            // Same toggle as relay 1, for relay 2 of the selected tower.
            if (!this.ow.Status(2, this.selectedTower))
            {
                this.ow.RelayOn(2, this.selectedTower);
                this.btnRelay2.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(2, this.selectedTower);
                this.btnRelay2.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay3_Click(object sender, EventArgs e)
        {
            // Same toggle, for relay 3.
            if (!this.ow.Status(3, this.selectedTower))
            {
                this.ow.RelayOn(3, this.selectedTower);
                this.btnRelay3.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(3, this.selectedTower);
                this.btnRelay3.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay4_Click(object sender, EventArgs e)
        {
            // Same toggle, for relay 4.
            if (!this.ow.Status(4, this.selectedTower))
            {
                this.ow.RelayOn(4, this.selectedTower);
                this.btnRelay4.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(4, this.selectedTower);
                this.btnRelay4.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay5_Click(object sender, EventArgs e)
        {
            // Same toggle, for relay 5.
            if (!this.ow.Status(5, this.selectedTower))
            {
                this.ow.RelayOn(5, this.selectedTower);
                this.btnRelay5.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(5, this.selectedTower);
                this.btnRelay5.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay6_Click(object sender, EventArgs e)
        {
            // Same toggle, for relay 6.
            if (!this.ow.Status(6, this.selectedTower))
            {
                this.ow.RelayOn(6, this.selectedTower);
                this.btnRelay6.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(6, this.selectedTower);
                this.btnRelay6.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay7_Click(object sender, EventArgs e)
        {
            // Same toggle, for relay 7.
            if (!this.ow.Status(7, this.selectedTower))
            {
                this.ow.RelayOn(7, this.selectedTower);
                this.btnRelay7.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(7, this.selectedTower);
                this.btnRelay7.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }
        private void btnRelay8_Click(object sender, EventArgs e)
        {
            // Same toggle, for relay 8.
            if (!this.ow.Status(8, this.selectedTower))
            {
                this.ow.RelayOn(8, this.selectedTower);
                this.btnRelay8.ForeColor = Color.Red;
            }
            else
            {
                this.ow.RelayOff(8, this.selectedTower);
                this.btnRelay8.ForeColor = Control.DefaultForeColor;
            }
            this.TowerUpdate(this.selectedTower);
        }

    //
    // Name:        method btnRelayAllX_Click()
    // Description: This method is called when Relays are updated.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //

        private void btnAllRelaysOn_Click(object sender, EventArgs e)
        {
            // Switches all relays of the selected tower on; the relay button colors are not
            // changed here and catch up only when Relay Status or Update Status is pressed.
            this.ow.AllRelaysOn(this.selectedTower);
            this.TowerUpdate(this.selectedTower);
        }
        private void btnAllRealysOff_Click(object sender, EventArgs e)
        {
            // Switches all relays of the selected tower off, then refreshes its status label.
            this.ow.AllRelaysOff(this.selectedTower);
            this.TowerUpdate(this.selectedTower);
        }

    //
    // Name:        method btnRelayStatus
    // Description: This button updates the status of relays
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //

        private void btnRelayStatus_Click(object sender, EventArgs e) {
            // Rereads all eight relays of the selected tower and recolors their buttons.
            this.RelayUpdate(this.selectedTower);
        }

     
    //
    // Name:        method btnTestSomething
    // Description: This button Checks conditional search & updates tower info
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnTestSomething_Click(object sender, EventArgs e)
        {
            // The mask, polarity and control values below are passed as they stand to
            // SetConditionalSearch, first for tower 6 and then for tower 7.
            byte mask = 0xFF;
            byte polarity = 0x00;
            byte control = 0x00;
            this.ow.SetConditionalSearch(mask, polarity, control, 6);
            // This byte sequence is sent to tower 6 through UpdateTower and the reply is logged in
            // hex in the 1-Wire text box.
            byte[] readSearchRegisters6 = { 0xF0, 0x8B, 0x00, 0xFF, 0xFF, 0x81 };
            this.updateTextbox(ow.ToHex(ow.UpdateTower(6, readSearchRegisters6), 0, ow.UpdateTower(6, readSearchRegisters6).Length));
            // After the readback the tower's relays are switched off and its activity latch is
            // reset, in that order, before the next tower is set up.
            this.ow.AllRelaysOff(6);
            this.ow.ResetActivityLatch(6);
            this.ow.SetConditionalSearch(mask, polarity, control, 7);
            // The same sequence as for tower 6, now sent to tower 7.
            byte[] readSearchRegisters7 = { 0xF0, 0x8B, 0x00, 0xFF, 0xFF, 0x81 };
            this.updateTextbox(ow.ToHex(ow.UpdateTower(7, readSearchRegisters7), 0, ow.UpdateTower(7, readSearchRegisters7).Length));
            this.ow.AllRelaysOff(7);
            this.ow.ResetActivityLatch(7);

            // The first click starts the search and a second click, or closing the form, sets
            // isDone and ends it; until then it repeats every 2 seconds.
            this.isDone = !this.isDone;
            // Holds each search result; it is reassigned on every pass of the loop below.
            byte[] found;
            while (isDone == false)
            {
                Application.DoEvents();
                if (this.isDone) break;
                // Each pass runs one conditional search and logs the returned bytes in hex, so
                // repeated lines in the text box show how the result changes over time.
                found = ow.ConditionalSearch(); // System.Byte[]
                updateTextbox(ow.ToHex(found, 0, found.Length));
                // The two-second sleep blocks the UI thread, so a click that stops the loop is
                // handled only at the next DoEvents call.
                System.Threading.Thread.Sleep(2000);
            }
        }
     
    //
    // Name:        method btnTestSomething2
    // Description: This button is for testing purposes.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnTestSomething2_Click(object sender, EventArgs e)
        {
            // Switches all relays on and then off again for towers 1 to 9, one tower after
            // another.
            for (int q = 1; q < 10; q++)
            {
               
                ow.AllRelaysOn(q);
                ow.AllRelaysOff(q);
            }
        }
    //
    // Name:        method btnTestSomething3
    // Description: This button is for testing purposes.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnTestSomething3_Click(object sender, EventArgs e)
        {
        }
    //
    // Name:        method btnTestSomething4
    // Description: This button is for testing purposes.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnTestSomething4_Click(object sender, EventArgs e)
        {
       
        }

    //
    // Name:        method btnDemo
    // Description: This button turns on and off Relays in sequence.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //

        private void btnDemo_Click(object sender, EventArgs e) 
        {    
            // Each click flips toggle; the button turns green while the demo runs and returns to
            // the default color when it is stopped.
            this.toggle = !this.toggle;
            if (this.toggle)
                this.btnDemo.BackColor = Color.Green;
            else
            {
                this.btnDemo.BackColor = Control.DefaultBackColor;
            }
            // A second click enters this handler again through DoEvents and flips toggle to false;
            // this loop checks it only at the top, so the pass already started runs to its end
            // before the demo stops.
            while (this.toggle)
            {
                Application.DoEvents();
                // One pass is 80 relay steps: 10 towers all on, 10 towers all off, then relays 1
                // to 3 switched on and off on each of the 10 towers, which is 3 times 20; with a
                // 15 ms sleep per step that is at least 1.2 seconds per pass.
                try
                {
                    // Towers 1 to 10 get all their relays switched on, one tower every 15 ms.
                    for (int q = 1; q < 11; q++)
                    {
                        Application.DoEvents();
                        ow.AllRelaysOn(q);
                        System.Threading.Thread.Sleep(15);
                    }
                    for (int q=1;q<11;q++)
                    {
                        Application.DoEvents();
                        ow.AllRelaysOff(q);
                        System.Threading.Thread.Sleep(15);
                    }
                    // Only relays 1 to 3 are stepped here, each one switched on across all ten
                    // towers and then off again before the next relay.
                    for (int r = 1; r < 4; r++)
                    {
                        Application.DoEvents();
                        for (int q = 1; q < 11; q++)
                        {
                            Application.DoEvents();
                            ow.RelayOn(r, q);
                            System.Threading.Thread.Sleep(15);
                        }
                        for (int q = 1; q < 11; q++)
                        {
                            Application.DoEvents();
                            ow.RelayOff(r, q);
                            System.Threading.Thread.Sleep(15);
                        }
                    }
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Whether a penalty is marked is kept in the label's own BackColor: the default color
        /// means not marked, so each click marks or clears it and adds or removes one from
        /// game.green.penalty.
        /// </summary>
        private void lblGreenPenalty1_Click(object sender, EventArgs e) {
            if (lblGreenPenalty1.BackColor == Control.DefaultBackColor)
                {
                lblGreenPenalty1.BackColor = Color.Lime;
                lblGreenPenalty1.ForeColor = Color.Black;
                // The same mark is copied onto the game display window so both screens show the
                // penalty.
                GD.lblGreenPenalty1.BackColor = Color.Lime;
                GD.lblGreenPenalty1.ForeColor = Color.Black;
                // With three penalty labels, clicks on them alone keep game.green.penalty between
                // 0 and 3; a second click on a label undoes its first.
                game.green.penalty++;
                // Every change is written to the game log, whether it adds or removes a penalty.
                game.GameLog("Green Penalty: ADD");
            }
            else {
                lblGreenPenalty1.BackColor = Control.DefaultBackColor;
                lblGreenPenalty1.ForeColor = Color.Lime;
                GD.lblGreenPenalty1.BackColor = Control.DefaultBackColor;
                GD.lblGreenPenalty1.ForeColor = Control.DefaultBackColor;
                game.green.penalty--;
                game.GameLog("Green Penalty: Subtract");
            }
        }
        /// <summary>
        /// Second green penalty mark, kept and counted in the same way as the first.
        /// </summary>
        private void lblGreenPenalty2_Click(object sender, EventArgs e) {
            if (lblGreenPenalty2.BackColor == Control.DefaultBackColor)
            {
                lblGreenPenalty2.BackColor = Color.Lime;
                lblGreenPenalty2.ForeColor = Color.Black;
                GD.lblGreenPenalty2.BackColor = Color.Lime;
                GD.lblGreenPenalty2.ForeColor = Color.Black;
                game.green.penalty++;
                game.GameLog("Green Penalty: ADD");
            }
            else
            {
                lblGreenPenalty2.BackColor = Control.DefaultBackColor;
                lblGreenPenalty2.ForeColor = Color.Lime;
                GD.lblGreenPenalty2.BackColor = Control.DefaultBackColor;
                GD.lblGreenPenalty2.ForeColor = Control.DefaultBackColor;
                game.green.penalty--;
                game.GameLog("Green Penalty: Subtract");
            }
        }
        /// <summary>
        /// Third green penalty mark, kept and counted in the same way as the first.
        /// </summary>
        private void lblGreenPenalty3_Click(object sender, EventArgs e) {
            if (lblGreenPenalty3.BackColor == Control.DefaultBackColor)
            {
                lblGreenPenalty3.BackColor = Color.Lime;
                lblGreenPenalty3.ForeColor = Color.Black;
                GD.lblGreenPenalty3.BackColor = Color.Lime;
                GD.lblGreenPenalty3.ForeColor = Color.Black;
                game.green.penalty++;
                game.GameLog("Green Penalty: ADD");
            }
            else
            {
                lblGreenPenalty3.BackColor = Control.DefaultBackColor;
                lblGreenPenalty3.ForeColor = Color.Lime;
                GD.lblGreenPenalty3.BackColor = Control.DefaultBackColor;
                GD.lblGreenPenalty3.ForeColor = Control.DefaultBackColor;
                game.green.penalty--;
                game.GameLog("Green Penalty: Subtract");
            }
        }
        /// <summary>
        /// The DQ label sets game.green.dq to true or false instead of counting, so repeated clicks
        /// only switch it between the two values.
        /// </summary>
        private void lblGreenDQ_Click(object sender, EventArgs e) {
            if (lblGreenDQ.BackColor == Control.DefaultBackColor)
            {
                lblGreenDQ.BackColor = Color.Lime;
                lblGreenDQ.ForeColor = Color.Black;
                GD.lblGreenDQ.BackColor = Color.Lime;
                GD.lblGreenDQ.ForeColor = Color.Black;
                game.green.dq = true;
                game.GameLog("Green DQ: True");
            }
            else
            {
                lblGreenDQ.BackColor = Control.DefaultBackColor;
                lblGreenDQ.ForeColor = Color.Lime;
                GD.lblGreenDQ.BackColor = Control.DefaultBackColor;
                GD.lblGreenDQ.ForeColor = Control.DefaultBackColor;
                game.green.dq = false;
                game.GameLog("Green DQ: False");
            }
        }
        /// <summary>
        /// The button's BackColor holds the disabled state; the green score label on the display is
        /// recolored to match.
        /// </summary>
        private void btnDisableGreen_Click(object sender, EventArgs e) {
            if (btnDisableGreen.BackColor == Control.DefaultBackColor)
            {
                btnDisableGreen.BackColor = Color.Lime;
                btnDisableGreen.ForeColor = Color.Black;
                GD.lblGreenScore.BackColor = Color.Lime;
                GD.lblGreenScore.ForeColor = Color.Black;
                // Disabling switches off the green side's controller relay on its control tower;
                // enabling switches the same relay back on.
                ow.RelayOff(game.green.tower.controllerRelay, game.green.tower.controlTower);
                game.GameLog("Green Disabled = True");
            }
            else
            {
                btnDisableGreen.BackColor = Control.DefaultBackColor;
                btnDisableGreen.ForeColor = Color.Lime;
                GD.lblGreenScore.BackColor = Control.DefaultBackColor;
                GD.lblGreenScore.ForeColor = Color.Lime;
                ow.RelayOn(game.green.tower.controllerRelay, game.green.tower.controlTower);
                game.GameLog("Green Disabled = False");
            }
        }

        /// <summary>
        /// Red counterpart of the green penalty marks, using red in place of lime and counting in
        /// game.red.penalty.
        /// </summary>
        private void lblRedPenalty1_Click(object sender, EventArgs e) {
            if (lblRedPenalty1.BackColor == Control.DefaultBackColor)
            {
                lblRedPenalty1.BackColor = Color.Red;
                lblRedPenalty1.ForeColor = Color.Black;
                GD.lblRedPenalty1.BackColor = Color.Red;
                GD.lblRedPenalty1.ForeColor = Color.Black;
                game.red.penalty++;
                game.GameLog("Red Penalty: ADD");
            }
            else
            {
                lblRedPenalty1.BackColor = Control.DefaultBackColor;
                lblRedPenalty1.ForeColor = Color.Red;
                GD.lblRedPenalty1.BackColor = Control.DefaultBackColor;
                GD.lblRedPenalty1.ForeColor = Control.DefaultBackColor;
                game.red.penalty--;
                game.GameLog("Red Penalty: Subtract");
            }
        }
        /// <summary>
        /// Second red penalty mark, kept and counted in the same way as the first.
        /// </summary>
        private void lblRedPenalty2_Click(object sender, EventArgs e) {
            if (lblRedPenalty2.BackColor == Control.DefaultBackColor)
            {
                lblRedPenalty2.BackColor = Color.Red;
                lblRedPenalty2.ForeColor = Color.Black;
                GD.lblRedPenalty2.BackColor = Color.Red;
                GD.lblRedPenalty2.ForeColor = Color.Black;
                game.red.penalty++;
                game.GameLog("Red Penalty: ADD");
            }
            else
            {
                lblRedPenalty2.BackColor = Control.DefaultBackColor;
                lblRedPenalty2.ForeColor = Color.Red;
                GD.lblRedPenalty2.BackColor = Control.DefaultBackColor;
                GD.lblRedPenalty2.ForeColor = Control.DefaultBackColor;
                game.red.penalty--;
                game.GameLog("Red Penalty: Subtract");
            }
        }
        /// <summary>
        /// Third red penalty mark, kept and counted in the same way as the first.
        /// </summary>
        private void lblRedPenalty3_Click(object sender, EventArgs e) {
            if (lblRedPenalty3.BackColor == Control.DefaultBackColor)
            {
                lblRedPenalty3.BackColor = Color.Red;
                lblRedPenalty3.ForeColor = Color.Black;
                GD.lblRedPenalty3.BackColor = Color.Red;
                GD.lblRedPenalty3.ForeColor = Color.Black;
                game.red.penalty++;
                game.GameLog("Red Penalty: ADD");
            }
            else
            {
                lblRedPenalty3.BackColor = Control.DefaultBackColor;
                lblRedPenalty3.ForeColor = Color.Red;
                GD.lblRedPenalty3.BackColor = Control.DefaultBackColor;
                GD.lblRedPenalty3.ForeColor = Control.DefaultBackColor;
                game.red.penalty--;
                game.GameLog("Red Penalty: Subtract");
            }
        }
        /// <summary>
        /// Sets game.red.dq to true or false, following the same pattern as the green DQ label.
        /// </summary>
        private void lblRedDQ_Click(object sender, EventArgs e) {
            if (lblRedDQ.BackColor == Control.DefaultBackColor)
            {
                lblRedDQ.BackColor = Color.Red;
                lblRedDQ.ForeColor = Color.Black;
                GD.lblRedDQ.BackColor = Color.Red;
                GD.lblRedDQ.ForeColor = Color.Black;
                game.red.dq = true;
                game.GameLog("Red DQ: True");
            }
            else
            {
                lblRedDQ.BackColor = Control.DefaultBackColor;
                lblRedDQ.ForeColor = Color.Red;
                GD.lblRedDQ.BackColor = Control.DefaultBackColor;
                GD.lblRedDQ.ForeColor = Control.DefaultBackColor;
                game.red.dq = false;
                game.GameLog("Red DQ: False");
            }
        }
        /// <summary>
        /// Disabling switches off the red side's controller relay on its control tower and recolors
        /// the red score label on the display; a second click switches it back on.
        /// </summary>
        private void btnDisableRed_Click(object sender, EventArgs e) {
            if (btnDisableRed.BackColor == Control.DefaultBackColor)
            {
                btnDisableRed.BackColor = Color.Red;
                btnDisableRed.ForeColor = Color.Black;
                GD.lblRedScore.BackColor = Color.Red;
                GD.lblRedScore.ForeColor = Color.Black;
                ow.RelayOff(game.red.tower.controllerRelay, game.red.tower.controlTower);
                game.GameLog("Red Disabled = True");
            }
            else
            {
                btnDisableRed.BackColor = Control.DefaultBackColor;
                btnDisableRed.ForeColor = Color.Red;
                GD.lblRedScore.BackColor = Control.DefaultBackColor;
                GD.lblRedScore.ForeColor = Color.Red;
                ow.RelayOn(game.red.tower.controllerRelay, game.red.tower.controlTower);
                game.GameLog("Red Disabled = False");
            }
        }

    //
    // Name:        method btnStartGame_Click
    // Description: This method starts a game in autonomous mode and its clock.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void btnStartGame_Click(object sender, EventArgs e)
        {
            // The stop and done flags are cleared and the autonomous period is switched on before
            // the game is started up.
            game.STOP = false;
            game.gameDone = false;
            game.autoMode = true;
            // GameStartUp runs before the stopwatch restarts, so the match time counts from after
            // the startup work.
            game.GameStartUp();
            stopWatch.Restart();
            // Each tick from here on runs one game pass; the timer is stopped by the tick that
            // reaches the match time.
            TimerGameClock.Start();
        }

    //
    // Name:        method TimerGameClock_Tick
    // Description: Runs one pass of the game, shows the clock and the scores,
    //              and ends the match when its time is up.
    // Parameters:  Object sender, EventArgs e.
    // Return:      None
    //
        private void TimerGameClock_Tick(object sender, EventArgs e)
        {
            // Everything on this tick is derived from one stopwatch reading, so the clock display,
            // the end of the autonomous period and the end of the match agree.
            TimeSpan elapsed = stopWatch.Elapsed;
            // For example, with a matchTime of 120 and 75.4 seconds elapsed, 44.6 seconds are left
            // and the clock shows 0:44; past the match time the value is held at zero so the clock
            // never shows a negative time.
            TimeSpan left = TimeSpan.FromSeconds(game.matchTime) - elapsed;
            if (left < TimeSpan.Zero)
                left = TimeSpan.Zero;
            // Only the Minutes and Seconds parts are shown, so a time left of an hour or more
            // would not show its hours; seconds are padded to two digits, giving 1:05 rather than
            // 1:5.
            lblGameClock.Text = left.Minutes.ToString() + ":" + left.Seconds.ToString("00");
            // Once the autonomous time has passed the flag is cleared on every later tick; only
            // Start Game sets it back to true.
            if (elapsed.TotalSeconds >= game.autoModeTime)
                game.autoMode = false;
            // Scores are copied to both windows after the game pass, so they show that pass's
            // results.
            game.MainGame();
            lblRedScore.Text = game.red.score.ToString();
            lblGreenScore.Text = game.green.score.ToString();
            GD.lblRedScore.Text = lblRedScore.Text;
            GD.lblGreenScore.Text = lblGreenScore.Text;
            // MainGame lets other ticks run, so the game may already have been ended by one.
            if (!game.gameDone && elapsed.TotalSeconds >= game.matchTime)
            {
                // gameDone is set before the timer stops and before shutdown, so an overlapping
                // tick sees the match as over and does not end it a second time.
                game.gameDone = true;
                TimerGameClock.Stop();
                game.GameShutDown();
                // The cycle count grows by one for each match that reaches its full time here.
                game.gameCycleCount++;
            }
        }

        private void btnPracticeMode_Click(object sender, EventArgs e)
        {
            // Switches practice mode on or off and shows the state through the button's color:
            // green while it is on.
            game.practiceMode = !game.practiceMode;
            if (game.practiceMode)
                btnPracticeMode.BackColor = Color.Green;
            else
                btnPracticeMode.BackColor = Control.DefaultBackColor;
        }

        private void cbXbeeComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only records the chosen port name in game.xbPort; no port is opened by this handler.
            game.xbPort = cbXbeeComPort.Text;
        }

        private void btnGameDisplay_Click(object sender, EventArgs e)
        {
            // Shows the display window created with the form, so it already holds every score and
            // penalty mark set so far.
            GD.Show();
        }

    //
    // Name:        method updateTextbox
    // Description: Adds a line of text to the 1-Wire text box.
    // Parameters:  string text.
    // Return:      None
    //
        private void updateTextbox(string text)
        {
            // A newline is added after each entry so every logged value stays on its own line.
            tb1wire.AppendText(text + "\n");
        }

    }
}
