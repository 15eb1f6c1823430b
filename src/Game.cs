using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ElsaVex
{
    /// <summary>
    /// Summary description for Game.
    /// </summary>
    public class Game
    {
        /// <summary>
        /// Towers are numbered from 1 to maxTowerNum, which is why gLL has 11 slots and leaves
        /// index 0 unused.
        /// </summary>
        public int maxTowerNum = 10;			//Holds the value of the number of control towers.

        OneWire g1w;							//Holds information in the One Wire Electronics module.
        XBee gXB;								//Holds information in the XBee module.

        public int bell = 2;					//Stores the value of the signal perpheral that controls the bell.
        public int buzzer = 3;					//Stores the value of the signal perpheral that controls the buzzer.
        public int controlBoard = 15;			//Stores the value of the signal perpheral that controls the control board.

        public Label[] gLL = new Label[11];		//An arry of labels for the GUI, 1-10 for the towers.

        public string xbPort = "COM4";			//Stores the value of the USB port that the XBee module is connected to.
        /// <summary>
        /// This is taken once, when the Game is built, so every game of one program run logs into
        /// the same folder. Parts are not zero-padded: 9:05:03 gives "9_5_3".
        /// </summary>
        public string time =					//Gives current time for the overall game log file name.
        System.DateTime.Now.Hour.ToString()
        + "_" + System.DateTime.Now.Minute.ToString()
        + "_" + System.DateTime.Now.Second.ToString();
        public int gameCycleCount = 0;			//Keeps track of the number of games since the game program was started.

        public TeamVariables red =				//Creates an instance of the team class and creates the 'red' signal for brdging data later.
        new TeamVariables("red");
        public TeamVariables green =			//Creates an instance of the team class and creates the 'green' signal for brdging data later.
        new TeamVariables("green");

        public int autoModeTime = 15;			//Length of time for automode.
        public int matchTime = 120;				//Length of the whole match: automode and driver control.
        public int penaltyPoint = 1;			//Value of added score when the other team does something bad.
        public int feedScore = 6;				//Amount the autonomous fish feed is worth.
        public int autoMax = 6;					//Value for changing the number of fish to catch to end auto mode.

        public bool gameDone = false;			//Stopping point for the game process after a game.
        public bool STOP = false;				//Stopping point for the game process.
        public bool autoMode = false;			//Position of the automode flag.
        public bool practiceMode = false;		//Position of the practice mode flag.

        /// <summary>
        /// A normal creation of the game class. (no file)
        /// </summary>
        public Game()
        {
            g1w = new OneWire();
        }

        /// <summary>
        /// A normal creation of the game class. (with file)
        /// </summary>
        public Game(OneWire g1w)
        {
            this.g1w = g1w;
        }

        public Game(XBee gXB)
        {
            this.gXB = gXB;
        }

        public Game(OneWire g1w, XBee gXB)
        {
            this.g1w = g1w;
            this.gXB = gXB;
        }

        public Game(OneWire g1w, XBee gXB, Label[] gLL)
        {
            this.g1w = g1w;
            this.gXB = gXB;
            this.gLL = gLL;
        }

        /// <summary>
        ///  This function creates the environment for the game.
        /// </summary>
        public void begin()
        {
            // Green's tower numbers are red's plus 5. This matches the tower layout in
            // AllTowersOffSafe, where towers 1-5 and 6-10 are set up in the same way.
            red.setTowers(3, 3, 2, 4, 5, 1, g1w, gXB);
            green.setTowers(8, 8, 7, 9, 10, 6, g1w, gXB);
            red.reset();
            green.reset();
        }

        /// <summary>
        /// This function gives the sequence for the beginning of a new game and the end of one. 
        /// It resets, tramsfers the towers to normal, sets off the loud beep with a noice,
        /// and then reparces the towers if the program is in practice mode.
        /// </summary>
        public void GameStartUp()
        {
            g1w.HubAllMainsOn();
            gXB.Startup(xbPort);
            begin();

            // 6 here must match the value MainGame checks before it ends autonomous mode.
            autoMax = 6;

            // Each game starts with both random towers set to the yellow feed tower, lit blue.
            red.tower.randomTower = red.tower.yellowFeedTower;
            green.tower.randomTower = green.tower.yellowFeedTower;
            red.tower.randomLight = red.tower.blueLight;
            green.tower.randomLight = green.tower.blueLight;

            // The bell is pulsed twice, 300 ms apart, before the towers flash.
            g1w.AllTowersOff(maxTowerNum);
            g1w.RelayOn(bell, controlBoard);
            g1w.RelayOff(bell, controlBoard);
            Thread.Sleep(300);
            g1w.RelayOn(bell, controlBoard);
            g1w.RelayOff(bell, controlBoard);

            AllTowersFlash();

            // The latches are reset after the flash, so no presses made before the game starts
            // count.
            AllTowersOffSafe();
            g1w.ResetAllActivityLatches(maxTowerNum);
            GameLog("Tower and Latches Reset");

            g1w.RelayOn(red.tower.controllerRelay, red.tower.controlTower);
            GameLog("Red Control On");
            g1w.RelayOn(green.tower.controllerRelay, green.tower.controlTower);
            GameLog("Green Control On");

            GameLog("Game Start");
            // Outside practice mode, both teams' random lights are switched on here.
            if (!practiceMode)
            {
                g1w.RelayOn(red.tower.randomLight, red.tower.randomTower);
                g1w.RelayOn(green.tower.randomLight, green.tower.randomTower);
            }
        }

        /// <summary>
        /// This function is the shut down for at the end of a game and is executed in order.
        /// It buzzes loud to signal the end of game and shuts off all towers.
        /// </summary>
        public void GameShutDown()
        {
            // The buzzer is held for 750 ms as the end-of-game signal, then every tower is
            // switched off.
            g1w.RelayOn(buzzer, controlBoard);
            Thread.Sleep(750);
            g1w.RelayOff(buzzer, controlBoard);
            g1w.AllTowersOff(maxTowerNum);
            GameLog("Tower Reset");

            GameLog("Game End");
            g1w.HubAllOff();
            gXB.Shutdown();
        }

        /// <summary>
        /// This function turns all relays of every tower on, except relays 4 and 5
        /// on the towers 2, 3, 4, 7, 8 and 9.
        /// </summary>
        public void AllTowersFlash()
        {
            for (int t = 1; t <= maxTowerNum; t++)
            {
                // 255 sets all eight relay bits. Only towers 2-4 and 7-9 get relays 4 and 5
                // cleared.
                byte state = 255;	// make sure no adjacent lights turn on together

                if (t == 2 || t == 3 || t == 4 || t == 7 || t == 8 || t == 9)
                {
                    state = g1w.BuildRelayState(4, 0, state);
                    state = g1w.BuildRelayState(5, 0, state);
                }

                g1w.SetTowerState(state, t);
            }
        }

        /// <summary>
        /// This function turns all colors off, but set one torwer to the respective team's color.
        /// </summary>
        public void AllTowersOffSafe()
        {
            byte state = 0;
            byte state2 = 0;

            // state has only relay 4 set. state2 also sets relay 5, except in auto mode, where the
            // random towers match the others.
            state = g1w.BuildRelayState(4, 1, state);
            if (autoMode)
                state2 = state;
            else
                state2 = g1w.BuildRelayState(5, 1, state);

            g1w.AllRelaysOff(1);            // rewind always off
            g1w.SetTowerState(state, 2);
            g1w.SetTowerState(state2, 3);   // random tower
            g1w.SetTowerState(state, 4);
            g1w.AllRelaysOff(5);            // random tower
            g1w.AllRelaysOff(6);            // tower 20 always off
            g1w.SetTowerState(state, 7);
            g1w.SetTowerState(state2, 8);   // random tower
            g1w.SetTowerState(state, 9);
            g1w.AllRelaysOff(10);           // tower 50 always off
        }

        /// <summary>
        /// When game log is turned on, this function allows for time tracking of the games and  overall, creates a log file
        /// that can be easily read.
        /// </summary>
        /// <param name="text">Text to be outputted to the log, can be of any type.</param>
        public void GameLog(string text)
        {
            string dir = g1w.VALTEZAFilePath() + "\\Logs\\Games_" + time;
            // The file name only holds gameCycleCount, so log lines stay in the same file until
            // that count changes.
            string file = "\\Game#" + gameCycleCount.ToString() + ".txt";

            // Any error while logging is caught and dropped, so a failed log write never stops the
            // game.
            try
            {
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                string date = DateTime.Today.ToShortDateString();
                string clock = DateTime.Now.ToLongTimeString();
                text = date + " " + clock + " " + text;

                // Opening in Append mode creates the file if it does not exist. The stream is
                // closed before the StreamWriter opens the same path.
                FileStream output = new FileStream(dir + file,
                    FileMode.Append, FileAccess.Write, FileShare.Write);
                output.Close();
                StreamWriter wr = new StreamWriter(dir + file, true, Encoding.ASCII);
                wr.WriteLine(text);
                wr.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// The main game function. This analogous to 'Loop' in the Arduino,
        /// it controls the state the game is in and which function gets called.
        /// </summary>
        public void MainGame()
        {
            string dir = g1w.VALTEZAFilePath() + "\\Logs\\Games_" + time;
            try
            {
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
            }
            catch
            {
                dir = null;
            }

            // The return at the end of the body ends the call after one pass, so each call to
            // MainGame runs at most one pass. The condition only decides whether that pass runs at
            // all.
            while ((!STOP) && (!gameDone))
            {
                // autoMax still being 6 marks that the end-of-autonomous signal has not fired yet.
                // Setting it to 2 below makes this block run once per game, and it also lowers the
                // hit count AutoMode needs to finish a team. GameStartUp puts it back to 6.
                if (!autoMode && autoMax == 6)
                {
                    g1w.RelayOn(red.tower.auto_driverRelay, red.tower.controlTower);
                    g1w.RelayOn(green.tower.auto_driverRelay, green.tower.controlTower);
                    g1w.RelayOn(bell, controlBoard);
                    g1w.RelayOff(bell, controlBoard);
                    Thread.Sleep(300);
                    g1w.RelayOn(bell, controlBoard);
                    g1w.RelayOff(bell, controlBoard);
                    GameLog("Autonomous Mode Over");
                    autoMax = 2;
                }

                //start the auto game 
                if (!green.autoFinished || !red.autoFinished || autoMode) AutoMode();

                // if the autogame is done, finish the candling game
                if ((green.autoFinished || red.autoFinished) && !autoMode)
                {
                    if (!green.candleStart && green.autoFinished)
                    {
                        green.candle.candleReset();
                        green.candleStart = true;
                    }
                    if (!red.candleStart && red.autoFinished)
                    {
                        red.candle.candleReset();
                        red.candleStart = true;
                    }
                    CandleMode();
                }

                // This lets the form handle its events between passes.
                Application.DoEvents();
                // Only one pass runs per call, so the caller must keep calling MainGame until STOP
                // or gameDone is set.
                return;
            }
        }

        /// <summary>
        /// This is the game logic for the catchign of the autonomous fish.
        /// </summary>
        public void AutoMode()
        {
            // Red is always checked before green in each pass, so in one pass red's result is
            // logged first.
            if (!red.autoFinished)     // check for red first, green second for auto mode
            {
                if (red.autoCount >= autoMax)
                {
                    red.autoFinished = true;
                    g1w.RelayOff(red.tower.randomLight, red.tower.randomTower);
                }
                else
                {
                    g1w.ActivityLatchStatus(red.tower.randomTower);
                    if (red.tower.buttonPress(red.tower.randomTower))
                    {
                        // If blue and yellow both read as pressed, this test fails. The press then
                        // counts as a miss and the other team gets the penalty.
                        if ((red.tower.bluePress == false) || (red.tower.yellowPress == false))
                        {
                            if ((red.tower.bluePress == true) && (red.tower.randomLight == red.tower.blueLight))
                            {
                                red.autoCount++;
                                red.score = red.score + feedScore;
                                GameLog("Red Auto-Hit - Score = " + red.score.ToString());
                                // The tower is not flipped on the last hit. The next call sees
                                // autoCount >= autoMax, marks the team finished and turns that
                                // tower's feed light off.
                                if (red.autoCount < autoMax)
                                    red.tower.flipFeedTower();
                            }
                            else if ((red.tower.yellowPress == true) && (red.tower.randomLight == red.tower.yellowLight))
                            {
                                red.autoCount++;
                                red.score = red.score + feedScore;
                                GameLog("Red Auto-Hit - Score = " + red.score.ToString());
                                if (red.autoCount < autoMax)
                                    red.tower.flipFeedTower();
                            }
                            else
                            {
                                // A press on the wrong color gives the other team penaltyPoint and
                                // moves the feed light anyway.
                                green.score = green.score + penaltyPoint;
                                GameLog("Red Auto-Missed\r\nGreen Auto-Score = " + green.score.ToString());
                                red.tower.flipFeedTower();
                            }
                        }
                        else
                        {
                            green.score = green.score + penaltyPoint;
                            GameLog("Red Auto-Missed\r\nGreen Auto-Score = " + green.score.ToString());
                            red.tower.flipFeedTower();
                        }
                    }
                }
            }

            if (!green.autoFinished)
            {
                if (green.autoCount >= autoMax)
                {
                    green.autoFinished = true;
                    g1w.RelayOff(green.tower.randomLight, green.tower.randomTower);
                }
                else
                {
                    g1w.ActivityLatchStatus(green.tower.randomTower);
                    if (green.tower.buttonPress(green.tower.randomTower))
                    {
                        if ((green.tower.bluePress == false) || (green.tower.yellowPress == false))
                        {
                            if ((green.tower.bluePress == true) && (green.tower.randomLight == green.tower.blueLight))
                            {
                                green.autoCount++;
                                green.score = green.score + feedScore;
                                GameLog("Green Auto-Hit - Score = " + green.score.ToString());
                                if (green.autoCount < autoMax)
                                    green.tower.flipFeedTower();
                            }
                            else if ((green.tower.yellowPress == true) && (green.tower.randomLight == green.tower.yellowLight))
                            {
                                green.autoCount++;
                                green.score = green.score + feedScore;
                                GameLog("Green Auto-Hit - Score = " + green.score.ToString());
                                if (green.autoCount < autoMax)
                                    green.tower.flipFeedTower();
                            }
                            else
                            {
                                red.score = red.score + penaltyPoint;
                                GameLog("Green Auto-Missed\r\nRed Auto-Score = " + red.score.ToString());
                                green.tower.flipFeedTower();
                            }
                        }
                        else
                        {
                            red.score = red.score + penaltyPoint;
                            GameLog("Green Auto-Missed\r\nRed Auto-Score = " + red.score.ToString());
                            green.tower.flipFeedTower();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the game logci for the candling part of the game.
        /// </summary>
        public void CandleMode()
        {
            if (red.autoFinished)
            {
                // With eggsCounted set, presses on candleTower go to candleEgg. Otherwise a press
                // on the random tower that matches its light counts the eggs and scores them.
                if (red.candle.eggsCounted == true)
                {
                    g1w.ActivityLatchStatus(red.tower.candleTower);
                    if (red.tower.buttonPress(red.tower.candleTower))
                    {
                        red.candle.candleEgg();
                    }
                }
                else
                {
                    g1w.ActivityLatchStatus(red.tower.randomTower);
                    // A press on the wrong color during candling falls through both branches.
                    // Nothing is scored and no penalty is given.
                    if (red.tower.buttonPress(red.tower.randomTower))
                    {
                        if ((red.tower.bluePress == true) && (red.tower.randomLight == red.tower.blueLight))
                        {
                            // The count is taken before candleReset runs, and descore is only
                            // checked after the reset.
                            int nEggs = red.candle.countEggs();
                            red.candle.candleReset();
                            if (red.candle.descore)
                            {
                                green.score = green.score + penaltyPoint;
                                GameLog("Red To Many Eggs\r\nGreen Score = " + green.score.ToString());
                            }
                            else
                            {
                                // Eggs score one point each. For example, red at 18 with 5 eggs
                                // goes to 23.
                                red.score = red.score + nEggs;
                                GameLog("Red Score = " + red.score.ToString());
                            }
                        }
                        else if ((red.tower.yellowPress == true) && (red.tower.randomLight == red.tower.yellowLight))
                        {
                            int nEggs = red.candle.countEggs();
                            red.candle.candleReset();
                            if (red.candle.descore)
                            {
                                green.score = green.score + penaltyPoint;
                                GameLog("Red To Many Eggs\r\nGreen Score = " + green.score.ToString());
                            }
                            else
                            {
                                red.score = red.score + nEggs;
                                GameLog("Red Score = " + red.score.ToString());
                            }
                        }
                    }
                }
            }

            if (green.autoFinished)
            {
                if (green.candle.eggsCounted == true)
                {
                    g1w.ActivityLatchStatus(green.tower.candleTower);
                    if (green.tower.buttonPress(green.tower.candleTower))
                    {
                        green.candle.candleEgg();
                    }
                }
                else
                {
                    g1w.ActivityLatchStatus(green.tower.randomTower);
                    if (green.tower.buttonPress(green.tower.randomTower))
                    {
                        if ((green.tower.bluePress == true) && (green.tower.randomLight == green.tower.blueLight))
                        {
                            int nEggs = green.candle.countEggs();
                            green.candle.candleReset();
                            if (green.candle.descore)
                            {
                                red.score = red.score + penaltyPoint;
                                GameLog("Geen To Many Eggs\r\nRed Score = " + red.score.ToString());
                            }
                            else
                            {
                                green.score = green.score + nEggs;
                                GameLog("Green Score = " + green.score.ToString());
                            }
                        }
                        else if ((green.tower.yellowPress == true) && (green.tower.randomLight == green.tower.yellowLight))
                        {
                            int nEggs = green.candle.countEggs();
                            green.candle.candleReset();
                            if (green.candle.descore)
                            {
                                red.score = red.score + penaltyPoint;
                                GameLog("Geen To Many Eggs\r\nRed Score = " + red.score.ToString());
                            }
                            else
                            {
                                green.score = green.score + nEggs;
                                GameLog("Green Score = " + green.score.ToString());
                            }
                        }
                    }
                }
            }

            // The bonus is added only when perfectScore is exactly 12. The increment to 13 stops
            // it from being paid again on later passes. For example, green at 30 goes to 42.
            if (green.candle.perfectScore == 12)
            {
                green.score = green.score + 12;
                GameLog("Green Perfect Candling : " + green.score.ToString());
                green.candle.perfectScore++;
            }
            if (red.candle.perfectScore == 12)
            {
                red.score = red.score + 12;
                GameLog("Red Perfect Candling " + red.score.ToString());
                red.candle.perfectScore++;
            }
        }
    }
}
