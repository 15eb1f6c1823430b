/*
 * Runs a red-versus-green game over numbered towers reached through y1w, keeping all state in
 * static fields shared by every method. GameStartUp zeroes scores, jackpot and dice flags and sets
 * the opening relay pattern. Each MainGame call then makes one pass: MidTower adds bandit points
 * and grows the jackpot, DiceTower reads both dice and sets lock and reset flags, ChipTower pays
 * the jackpot to the team lit at the chip tower a die points to, and UnlockTowers clears locked
 * chip towers. GameShutDown ends the game, and GameLog appends every step to a time-stamped text
 * file.
 */
using System;
using System.Text;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace ElsaVex
{
    /// <summary>
    /// Every member is static, so one process holds a single game; GameStartUp re-zeroes scores,
    /// jackpot and dice flags between games, but not STOP, gameDone or gameCycleCount.
    /// </summary>
    public static class Game_old
    {
#region VARIABLES

        #region Constants

        /// <summary>
        /// Relay indexes inside a tower and tower numbers share plain Int32 values, so the same
        /// number means different things by position: tower 3 is both redControlTower and
        /// yellowDiceTower, and tower 8 is both greenControlTower and blueDiceTower.
        /// </summary>
        public static Int32 redLED = 1;
        public static Int32 greenLED = 2;
        public static Int32 lockLED = 3;
        public static Int32 banditOffRelay = 7;
        public static Int32 banditResetRelay = 6;
        public static Int32 banditScoreRelay = 8;
        public static Int32 bell = 2;
        public static Int32 buzzer = 3;
        public static Int32 controllerRelay = 4;
        public static Int32 controlBoard = 15;
        public static Int32 greenBandit = 11;
        public static Int32 redBandit = 12;
        public static Int32 redControlTower = 3;
        public static Int32 greenControlTower = 8;
        public static Int32 yellowDiceTower = 3;
        public static Int32 blueDiceTower = 8;

        #endregion

        #region File Save Variables

        /// <summary>
        /// Set once when the class is first used, not per game, and without zero padding, e.g.
        /// 9:05:07 gives "9_5_7".
        /// </summary>
        public static String time = DateTime.Now.Hour.ToString() + "_" + DateTime.Now.Minute.ToString() + "_" + DateTime.Now.Second.ToString();
        /// <summary>
        /// Every game in the process logs into this one folder; MainGame sets it to null if the
        /// folder can't be created.
        /// </summary>
        public static String gamePath = y1w.VALTEZAFilePath() + @"\Logs\Games_" + time;
        /// <summary>
        /// Picks the log file name, e.g. 0 gives Game#0.txt; nothing in this class changes it.
        /// </summary>
        public static Int32 gameCycleCount = 0;

        #endregion

        #region Internal variables

        /// <summary>
        /// Bandit hits add 2 to a score; chip towers add the current jackpot.
        /// </summary>
        public static Int32 redScore;
        public static Int32 greenScore;
        /// <summary>
        /// Stays within 0 to 10: MidTower raises it only while below 10, and ChipTower lowers it
        /// only while above 0.
        /// </summary>
        public static Int32 jackpot;
        /// <summary>
        /// Hold DiceNumber results, 0 to 6; 1 to 4 choose a chip tower, 5 and 6 set locks.
        /// </summary>
        private static Int32 bluediceNum;
        private static Int32 yellowdiceNum;
        /// <summary>
        /// bluelock is set when either die reads 5, yellowlock when either reads 6; while set,
        /// UnlockTowers clears that colour's chip towers on every pass.
        /// </summary>
        private static bool bluelock;
        private static bool yellowlock;
        /// <summary>
        /// Armed when a die reads 0 and spent when a chip tower pays or UnlockTowers runs, so each
        /// colour pays out at most once per return of its die to 0.
        /// </summary>
        private static bool blueDiceReset;
        private static bool yellowDiceReset;
        /// <summary>
        /// Set true at the start of every DiceTower call and false only on the pass that arms a
        /// reset, which keeps ChipTower from paying in that same pass.
        /// </summary>
        private static bool blueDicePresent;
        private static bool yellowDicePresent;
        /// <summary>
        /// MainGame checks both flags before its pass; nothing in this class sets them.
        /// </summary>
        public static bool gameDone;
        public static bool STOP;

        #endregion

        #endregion

        #region Public Game Functions

        #region Start up

        /// <summary>
        /// Clears the dice state before any relay calls so the first MainGame pass starts with no
        /// lock or reset armed; blueDicePresent and yellowDicePresent are left as they were because
        /// DiceTower rewrites them each pass.
        /// </summary>
        public static void GameStartUp()
        {
            bluediceNum = 0;
            yellowdiceNum = 0;
            bluelock = false;
            yellowlock = false;
            blueDiceReset = false;
            yellowDiceReset = false;

            redScore = 0;
            greenScore = 0;
            jackpot = 0;

            // Ring bell
            y1w.RelayOn(bell, controlBoard);
            // The on/off pair is made twice with a 300 ms pause between them.
            y1w.RelayOff(bell, controlBoard);
            Thread.Sleep(300);
            y1w.RelayOn(bell, controlBoard);
            y1w.RelayOff(bell, controlBoard);
            GameLog("Bell");
            // Turns all towers on and then runs AllTowersOffSafe, which leaves only the
            // controllerRelay pattern set on the two control towers.
            y1w.AllTowersOn();
            AllTowersOffSafe();
            GameLog("All Towers Off");
            // Lock LEDs are switched on for both dice towers; UnlockTowers switches them off again
            // when a colour is locked.
            y1w.RelayOn(lockLED, yellowDiceTower);
            y1w.RelayOn(lockLED, blueDiceTower);
            GameLog("Dice Towers' Lights On");
            y1w.RelayOn(controllerRelay, redControlTower);
            GameLog("Red Control On");
            y1w.RelayOn(controllerRelay, greenControlTower);
            GameLog("Green Control On");
        }

        #endregion

        #region ShutDown

        /// <summary>
        /// Holds the buzzer for 750 ms, then calls AllTowersOff and sets banditOffRelay on both
        /// bandit towers; the score fields are left as they are for the caller to read.
        /// </summary>
        public static void GameShutDown()
        {
            // Buzz
            y1w.RelayOn(buzzer, controlBoard);
            Thread.Sleep(750);
            y1w.RelayOff(buzzer, controlBoard);
            GameLog("buzzer");
            y1w.AllTowersOff();
            GameLog("All Towers Off");
            y1w.RelayOn(banditOffRelay, greenBandit);
            y1w.RelayOn(banditOffRelay, redBandit);
            GameLog("1 arm bandits off");
        }

        #endregion

        #region MainGame

        /// <summary>
        /// Makes at most one pass per call: it returns at the end of the first loop pass, and does
        /// nothing past the folder check when STOP or gameDone is already true.
        /// </summary>
        public static void MainGame()
        {
            // Log file Directory...
            try
            {
                // An existing folder is reused, so several games started in one process share
                // gamePath.
                if (!Directory.Exists(gamePath))
                    Directory.CreateDirectory(gamePath);
            }
            catch
            {
                // With a null path, Directory.CreateDirectory inside GameLog throws and its empty
                // catch swallows the error, so no lines are written for the rest of the process.
                gamePath = null;
            }

            // Run one pass unless STOP or GameDone
            while (STOP == false && gameDone == false)
            {
                // get tower status
                y1w.TowerStatus();
                // The order matters: MidTower changes the jackpot before ChipTower spends it,
                // DiceTower refreshes the dice numbers and flags ChipTower reads, and UnlockTowers
                // runs last to clear what a lock covers.
                GameLog("Tower Status Retrieved");

                // Do MidTower
                MidTower();
                // Do Dice Towers
                DiceTower();
                //Do Chip Towers
                ChipTower();
                // Unlock Necessary Towers
                UnlockTowers();

                // Lets pending Windows messages run, so the form stays responsive between passes.
                Application.DoEvents();
                return;
            }
        }

        #endregion

        #region Tower Functions

        #region Chip Towers
        /// <summary>
        /// Pays out only when a die is present, its reset is armed and its colour is unlocked. Blue
        /// readings 1 to 4 map to towers 7, 6, 5 and 4, and yellow readings to towers 2, 1, 10 and
        /// 9. Example: blue die reads 0 on one pass, which arms the reset, then reads 2 on the next
        /// pass; tower 6 gets its lock LED, green with jackpot 4 gains 4 and the jackpot drops to
        /// 3.
        /// </summary>
        public static void ChipTower()
        {
            // first process blue chip towers
            if (blueDicePresent == true && blueDiceReset == true && bluelock == false)
            {
                // upper left
                if (bluediceNum == 1)
                {
                    blueDiceReset = false;
                    GameLog("Blue Chip Tower# 1 = Locked");
                    y1w.RelayOn(lockLED, 7);
                    // Green is tested first, so if both LEDs read on, only green scores.
                    if (y1w.Status(greenLED, 7))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 7))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    // The jackpot goes down by 1 even when neither LED is lit, so a tower with no
                    // owner still uses up one step of the jackpot.
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());

                }// it's locked, we don't need to make pretend the light is red or green when it's lit
                // middle  left
                else if (bluediceNum == 2)
                {
                    blueDiceReset = false;
                    GameLog("Blue Chip Tower# 2 = Locked");
                    y1w.RelayOn(lockLED, 6);
                    if (y1w.Status(greenLED, 6))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 6))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
                // middle  right
                else if (bluediceNum == 3)
                {
                    blueDiceReset = false;
                    GameLog("Blue Chip Tower# 3 = Locked");
                    y1w.RelayOn(lockLED, 5);
                    if (y1w.Status(greenLED, 5))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 5))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
                // bottom right
                else if (bluediceNum == 4)
                {
                    blueDiceReset = false;
                    GameLog("Blue Chip Tower# 4 = Locked");
                    y1w.RelayOn(lockLED, 4);
                    if (y1w.Status(greenLED, 4))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 4))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
            }
            // do the same thing for the yellow dice tower
            if (yellowDicePresent == true && yellowDiceReset == true && yellowlock == false)
            {
                // upper left
                if (yellowdiceNum == 1)
                {
                    // Yellow follows the same pattern as blue; only the tower numbers differ.
                    yellowDiceReset = false;
                    GameLog("Yellow Chip Tower# 1 = Locked");
                    y1w.RelayOn(lockLED, 2);
                    if (y1w.Status(greenLED, 2))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 2))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                    
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
                // middle  left
                else if (yellowdiceNum == 2)
                {
                    yellowDiceReset = false;
                    GameLog("Yellow Chip Tower# 2 = Locked");
                    y1w.RelayOn(lockLED, 1);
                    if (y1w.Status(greenLED, 1))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 1))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
                // middle  right
                else if (yellowdiceNum == 3)
                {
                    yellowDiceReset = false;
                    GameLog("Yellow Chip Tower# 3 = Locked");
                    y1w.RelayOn(lockLED, 10);
                    if (y1w.Status(greenLED, 10))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 10))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
                // bottom right
                else if (yellowdiceNum == 4)
                {
                    yellowDiceReset = false;
                    GameLog("Yellow Chip Tower# 4 = Locked");
                    y1w.RelayOn(lockLED, 9);
                    if (y1w.Status(greenLED, 9))
                    {
                        greenScore += jackpot;
                        GameLog("Green Scored: GreenScore = " + greenScore.ToString());
                    }
                    else if (y1w.Status(redLED, 9))
                    {
                        redScore += jackpot;
                        GameLog("Red Scored: RedScore = " + redScore.ToString());
                    }
                    if (jackpot > 0)
                        jackpot--;
                    GameLog("Jackpot = " + jackpot.ToString());
                }// it's locked, we don't need to make pretend the light is red or green when it's lit
            }
        }

        #endregion

        #region Dice Towers
        /// <summary>
        /// Both dice are read before any flag changes, because each colour's lock depends on both
        /// readings: a 5 on either die locks blue, and a 6 on either die locks yellow.
        /// </summary>
        public static void DiceTower()
        {
            // check to see which arm the dice is on
            bluediceNum = DiceNumber(blueDiceTower);
            yellowdiceNum = DiceNumber(yellowDiceTower);
            GameLog("Blue Dice = " + bluediceNum.ToString() + " || Yellow Dice = " + yellowdiceNum.ToString());

            // Reset to true on every pass; only the branch that arms a reset sets it back to
            // false.
            blueDicePresent = true;
            yellowDicePresent = true;

            // logic for locks
            if ((bluediceNum == 5 || yellowdiceNum == 5) && bluelock == false)
            {
                bluelock = true;
                GameLog("LOCKED Blue Dice Tower");
            }
            else if(bluediceNum == 0 && yellowdiceNum != 5)
            {
                // Unlocking arms the reset, so the next non-zero blue reading can pay once through
                // ChipTower.
                bluelock = false;
                GameLog("Blue Dice Reset");
                blueDicePresent = false;
                blueDiceReset = true;
                y1w.RelayOn(lockLED, blueDiceTower);
                GameLog("UNLOCKED Blue Dice Tower");
            }

            if ((bluediceNum == 6 || yellowdiceNum == 6) && yellowlock == false)
            {
                yellowlock = true;
                // Yellow towers are cleared at once rather than waiting for the UnlockTowers call
                // at the end of MainGame; with bluelock set, this early call also clears the blue
                // towers.
                UnlockTowers();
                GameLog("LOCKED Yellow Dice Tower");
            }
            else if (yellowdiceNum == 0 && bluediceNum != 6)
            {
                yellowDicePresent = false;
                yellowDiceReset = true;
                GameLog("Yellow Dice Reset");
                y1w.RelayOn(lockLED, yellowDiceTower);
                yellowlock = false;
                GameLog("UNLOCKED Yellow Dice Tower");
            }
        }
        #endregion

        #region Mid Towers
        /// <summary>
        /// A bandit scores when its banditScoreRelay reads off. While the jackpot is below 10, each
        /// score adds 2 points and 1 jackpot. At 10, both bandits get the banditOffRelay pattern
        /// and stop scoring until ChipTower lowers the jackpot.
        /// </summary>
        public static void MidTower()
        {
            Byte tempBit = 0;
            // The banditResetRelay pattern is built once and written to whichever bandit scored.
            tempBit = y1w.BuildRelayState(banditResetRelay, 1, tempBit);
            // Both bandits are checked in the same pass, so both teams can score at once.
            if (jackpot < 10)
            {
                if (y1w.Status(banditScoreRelay, greenBandit) == false)
                {
                    // somebody scored one up
                    // turn off control relay
                    y1w.SetTowerState(tempBit, greenBandit);
                    // Points are added even when the jackpot can't grow any further in this pass.
                    greenScore += 2;
                    // increment jackpot by 1
                    if (jackpot < 10)
                    {
                        jackpot++;
                    }
                    GameLog("Green Scored: Bandit: GreenScore = " + greenScore.ToString() +
                    " Jackpot = " + jackpot.ToString());
                }
                else
                {
                    // it's hard not to score one up...this is easy.  Just go straight to the base station and run it into the field
                    if (y1w.Status(banditResetRelay, greenBandit) == true)
                        y1w.AllRelaysOff(greenBandit);
                }
                // When a bandit's score relay reads on and its reset relay is still set,
                // AllRelaysOff rearms it for the next hit.
                if (y1w.Status(banditScoreRelay, redBandit) == false)
                {
                    // somebody scored 1 up
                    // turn off control relay
                    y1w.SetTowerState(tempBit, redBandit);
                    redScore += 2;
                    //increment jackpot by 1
                    if (jackpot < 10)
                    {
                        // This second guard matters after green has scored: with jackpot 9 and
                        // both bandits hit, green lifts it to 10 and red gets its 2 points but
                        // leaves it at 10.
                        jackpot++;
                    }
                    GameLog("Red Scored: Bandit: RedScore = " + redScore.ToString() +
                    " Jackpot = " + jackpot.ToString());
                }
                else
                {
                    // it's hard...you know the drill
                    if (y1w.Status(banditResetRelay, redBandit) == true)
                        y1w.AllRelaysOff(redBandit);
                }
            }
            // Uses the jackpot after any increments above, so a pass that reaches 10 switches the
            // bandits off in that same pass.
            if (jackpot < 10)
            {
                if (y1w.Status(banditOffRelay, redBandit) == true)
                {
                    y1w.AllRelaysOff(redBandit);
                }
                if (y1w.Status(banditOffRelay, greenBandit) == true)
                {
                    y1w.AllRelaysOff(greenBandit);
                }
                GameLog("Jackpot = " + jackpot.ToString() + " -> Bandits ON");
            }
            else
            {
                // tempBit is rebuilt from zero so the off pattern doesn't carry the reset relay
                // bit.
                tempBit = 0;
                tempBit = y1w.BuildRelayState(banditOffRelay, 1, tempBit);
                if (y1w.Status(banditOffRelay, redBandit) == false)
                {
                    y1w.SetTowerState(tempBit, redBandit);
                }
                if (y1w.Status(banditOffRelay, greenBandit) == false)
                {
                    y1w.SetTowerState(tempBit, greenBandit);
                }
                GameLog("Jackpot = " + jackpot.ToString() + " -> Bandits OFF");
            }
        }
        #endregion
        #endregion

        #region Supporting Functions
        /// <summary>
        /// Reads relays 6, 7 and 8 of the tower as three bits and maps them to 0 to 6. The all-on
        /// pattern 111 matches no branch and also gives 0, so DiceTower treats it as a die reset.
        /// </summary>
        public static Int32 DiceNumber(Int32 towerNum)
        {
            //Relay open == Dot Not facing that way
            //Relay closed == dot faces that way
            //Relays:
            //  6 < Relay#6 > // left
            //  8 < Relay#8 > // right
            //  7 < RELAY#7 > // bottom
            if (!y1w.Status(6, towerNum) && !y1w.Status(7, towerNum) && y1w.Status(8, towerNum))
                return 1;                                                                // 001 --> Dot Faces Right
            else if (!y1w.Status(6, towerNum) && y1w.Status(7, towerNum) && !y1w.Status(8, towerNum))
                return 2;                                                                // 010 --> Dot Faces Bottom
            else if (!y1w.Status(6, towerNum) && y1w.Status(7, towerNum) && y1w.Status(8, towerNum))
                return 3;                                                                // 011 --> Dot Faces Diagnol (Right-Down)
            else if (y1w.Status(6, towerNum) && !y1w.Status(7, towerNum) && !y1w.Status(8, towerNum))
                return 4;                                                                // 100 --> Dot Faces Left
            else if (y1w.Status(6, towerNum) && !y1w.Status(7, towerNum) && y1w.Status(8, towerNum))
                return 5;                                                                // 101 --> Dot Faces Diagnol (Up-Left)
            else if (y1w.Status(6, towerNum) && y1w.Status(7, towerNum) && !y1w.Status(8, towerNum))
                return 6;                                                                // 110 --> Dot Faces Diagnol (Down-Right)
            return 0; // 000 --> Dot Faces Up
        }

        /// <summary>
        /// Runs on every MainGame pass and clears chip towers again for as long as a lock stays
        /// set. The towers cleared, 4 to 7 and 1, 2, 9 and 10, are the ones ChipTower lights for
        /// each colour.
        /// </summary>
        public static void UnlockTowers()
        {
            if (bluelock == true)
            {
                y1w.AllRelaysOff(4);
                y1w.AllRelaysOff(5);
                y1w.AllRelaysOff(6);
                y1w.AllRelaysOff(7);
                y1w.RelayOff(lockLED, blueDiceTower);
                // Disarming the reset keeps ChipTower from paying in a locked period; only a later
                // 0 reading rearms it.
                blueDiceReset = false;
                GameLog("RESET Blue Chip Towers");
            }
            if (yellowlock == true)
            {
                y1w.AllRelaysOff(1);
                y1w.AllRelaysOff(2);
                y1w.AllRelaysOff(9);
                y1w.AllRelaysOff(10);
                y1w.RelayOff(lockLED, yellowDiceTower);
                yellowDiceReset = false;
                GameLog("RESET Yellow Chip Towers");
            }
        }

        /// <summary>
        /// Every numbered tower from 1 to 12 is cleared except the two control towers, which get
        /// only the controllerRelay pattern. Because 3 and 8 are also the dice tower numbers, the
        /// dice towers end up with that pattern too.
        /// </summary>
        public static void AllTowersOffSafe()
        {
            Byte tempBit = 0;
            // The pattern is built once and shared by both control towers.
            tempBit = y1w.BuildRelayState(controllerRelay, 1, tempBit);
            // 1 Upper Left
            y1w.AllRelaysOff(1);
            // 2 Upper Right
            y1w.AllRelaysOff(2);
            //3 Red Control Tower
            y1w.SetTowerState(tempBit, redControlTower);
            //4 Bottom Left
            y1w.AllRelaysOff(4);
            //5 Upper Mid
            y1w.AllRelaysOff(5);
            //6 Right Mid
            y1w.AllRelaysOff(6);
            //7 Left Mid
            y1w.AllRelaysOff(7);
            //8 Green Control Port
            y1w.SetTowerState(tempBit, greenControlTower);
            //9 Lower Mid
            y1w.AllRelaysOff(9);
            //10 Lower Right
            y1w.AllRelaysOff(10);
            // 11 Bottom Mid
            y1w.AllRelaysOff(11);
            //12 Bottom Left
            y1w.AllRelaysOff(12);
        }
        #endregion

        #region Logging
        /// <summary>
        /// Any exception, including a null gamePath or a locked file, is swallowed, so logging can
        /// never stop a game pass.
        /// </summary>
        public static void GameLog(String text)
        {
            String filePath = @"\Game#" + gameCycleCount.ToString() + @".txt";
            try
            {

                // Log File Directory...
                if (!Directory.Exists(gamePath))
                    Directory.CreateDirectory(gamePath);

                // ToShortDateString and ToLongTimeString follow the current culture, so the prefix
                // format depends on the machine.
                String date = DateTime.Today.ToShortDateString();
                String time2 = DateTime.Now.ToLongTimeString();
                text = date + " " + time2 + " " + text;

                // Writing File
                FileStream writeLock = new FileStream(gamePath + filePath, FileMode.Append,
                    FileAccess.Write, FileShare.Write);
                // The FileStream above, opened with FileMode.Append, creates the file if it is
                // missing and is closed before the StreamWriter opens the same path.
                writeLock.Close();


                // ASCII encoding turns any non-ASCII character into '?'; the writer is closed
                // after each line, so every line is flushed before the next call.
                StreamWriter logFile = new StreamWriter(gamePath + filePath, true, System.Text.Encoding.ASCII);
                logFile.WriteLine(text);
                logFile.Close();
            }
            catch
            {
            }
        }
        #endregion

        #endregion
    }
}
