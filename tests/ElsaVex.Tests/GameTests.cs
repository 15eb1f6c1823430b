/*
 * Drives the console form the way an operator would, through the Operator helpers. Each test
 * builds its own form with Start or StartGame, presses buttons on the field through Adapter, and
 * pumps the window's message loop so the game can react. It then checks the Game fields, the score
 * labels, the relay bytes read back from towers and the log files. Because the game reacts only
 * while Pump runs, each press is followed by a pump before anything is asserted. Every test closes
 * its form, and test parallelisation is turned off for the assembly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FieldStandIn;
using Xunit;
using static ElsaVex.Tests.Operator;

namespace ElsaVex.Tests
{
    /// <summary>The Game Mode tab: a game, its scoring, practice mode, penalties, disable, display.</summary>
    public class GameTests
    {
        /// <summary>
        /// Start locates the towers first; both times are written onto Game before the start button
        /// is clicked, because the click starts the match with whatever values Game holds then.
        /// </summary>
        static elsaVex StartGame(int autoModeTime = 15, int matchTime = 120)
        {
            elsaVex form = Start();
            Game(form).autoModeTime = autoModeTime;
            Game(form).matchTime = matchTime;
            Click(form.btnStartGame);
            return form;
        }

        /// <summary>A press on the field, then a few passes of the game clock.</summary>
        static void Press(int tower, params int[] channels)
        {
            foreach (int channel in channels)
                Adapter.Press(tower, channel);
            // The condition is never true, so this always waits the full 400 ms, giving the game
            // time to read and score the press.
            Pump(() => false, 400);
        }

        static void PressLight(TeamVariables team)
        {
            // Presses the colour that matches the team's current feed light on its random tower,
            // which counts as a hit; the other colour would be a miss.
            Press(team.tower.randomTower, team.tower.randomLight == team.tower.blueLight ? Blue : Yellow);
        }

        static void CandleAndScore(TeamVariables team, int eggs)
        {
            // Each Blue press adds one egg at the candle tower, the Yellow press ends the count,
            // and the light press then scores it; with eggs = 3 after the two setup hits, red goes
            // from 12 to 15.
            for (int i = 0; i < eggs; i++)
                Press(team.tower.candleTower, Blue);
            Press(team.tower.candleTower, Yellow);
            PressLight(team);
        }

        [Fact]
        public void MatchRunsFromStartToBuzzerAndLogsWithTheXBeePortMissing()
        {
            // An autonomous time of 1 and a match time of 3, short enough for the pump below to
            // see the whole match end.
            elsaVex form = StartGame(1, 3);
            Game game = Game(form);
            Assert.True(game.autoMode);
            // Towers 3 and 8 are the two control towers: disabling red clears tower 3 and
            // disabling green clears tower 8.
            foreach (int t in new[] { 3, 8 })
                Assert.Equal(0x09, Relays(form, t) & 0x09);	// controller (relay 4) and blue light (relay 1)
            // Waits up to ten seconds for the match to end; if it has not ended, the asserts below
            // fail.
            Pump(() => game.gameDone, 10000);

            Assert.True(game.gameDone);
            Assert.False(game.autoMode);
            Assert.Equal("0:00", form.lblGameClock.Text);
            Assert.Equal(1, game.gameCycleCount);
            string logs = Path.Combine(Ow(form).VALTEZAFilePath(), "Logs");
            // The log sits in a folder named after game.time, and the file name carries the game
            // number.
            string log = File.ReadAllText(Path.Combine(logs, "Games_" + game.time, "Game#0.txt"));
            Assert.True(log.IndexOf("Game Start") < log.IndexOf("Autonomous Mode Over"));
            Assert.True(log.IndexOf("Autonomous Mode Over") < log.IndexOf("Game End"));
            Assert.Contains("COM4: ", File.ReadAllText(Path.Combine(logs, "XBee.txt")));
            Assert.Equal(0xFF, Relays(form, 3));		// hubs off
            // After the hub mains are switched back on, towers 3, 8 and 15 must have every relay
            // clear.
            Ow(form).HubAllMainsOn();
            foreach (int t in new[] { 3, 8, 15 })
                Assert.Equal(0, Relays(form, t));
            form.Close();
        }

        [Fact]
        public void AutonomousHitScoresSixAndMovesTheFeedLight()
        {
            elsaVex form = StartGame();
            TeamVariables red = Game(form).red;
            // Red's first hit in autonomous scores 6 on both the console and the display, moves
            // the light to tower 5, and clears relay 1 on tower 3.
            PressLight(red);

            Assert.Equal(6, red.score);
            Assert.Equal("6", form.lblRedScore.Text);
            Assert.Equal("6", Get<Game_Display>(form, "GD").lblRedScore.Text);
            Assert.Equal(5, red.tower.randomTower);
            // randomLight is 1-based, so light n is bit n-1 of the relay byte.
            Assert.NotEqual(0, Relays(form, 5) & (1 << (red.tower.randomLight - 1)));
            Assert.Equal(0, Relays(form, 3) & 1);
            form.Close();
        }

        [Fact]
        public void MissGivesTheOtherTeamAPoint()
        {
            elsaVex form = StartGame();
            Game game = Game(form);
            // The wrong colour on green's tower gives red the point and moves green's light to
            // tower 10.
            Press(8, Yellow);			// green's light is blue
            Assert.Equal(1, game.red.score);
            Assert.Equal(10, game.green.tower.randomTower);
            // Both buttons pressed together count as a miss, so green gains one and red stays at
            // 1.
            Press(3, Blue, Yellow);		// both buttons at once
            Assert.Equal(1, game.green.score);
            Assert.Equal(1, game.red.score);
            form.Close();
        }

        [Fact]
        public void TeamFinishesAutonomousAfterItsHitsAndKeepsItsController()
        {
            elsaVex form = StartGame();
            Game game = Game(form);
            // Six hits give red 36; after two green hits green's light is back at tower 8, but
            // green is not finished while autonomous time remains.
            for (int i = 0; i < 6; i++)
                PressLight(game.red);
            PressLight(game.green);
            PressLight(game.green);		// back at green's control tower, 8
            Pump(() => game.red.autoFinished, 1000);
            Assert.False(game.green.autoFinished);
            Assert.Equal(36, game.red.score);
            // Once red has finished, tower 5 has no relay on.
            Assert.Equal(0, Relays(form, 5));

            // Setting the time to zero mid-game ends autonomous; green, which already has two
            // hits, then finishes.
            game.autoModeTime = 0;		// autonomous over: two hits finish a team
            Pump(() => game.green.autoFinished, 1000);
            Assert.True(game.green.autoFinished);
            Assert.Equal(0x18, Relays(form, 8));	// controller and driver control on, feed light off
            form.Close();
        }

        /// <summary>Autonomous ends at once, so two hits finish a team and candling begins.</summary>
        static elsaVex StartCandling(TeamVariables[] team)
        {
            // No autonomous time; the one-element array hands the team back to the caller along
            // with the form.
            elsaVex form = StartGame(0);
            team[0] = Game(form).red;
            PressLight(team[0]);
            PressLight(team[0]);
            Pump(() => team[0].candleStart, 1000);
            return form;
        }

        [Fact]
        public void CandledEggsScoreOneEach()
        {
            TeamVariables[] red = new TeamVariables[1];
            elsaVex form = StartCandling(red);
            CandleAndScore(red[0], 3);

            // 12 from the two setup hits plus 3 candled eggs.
            Assert.Equal(15, red[0].score);
            Assert.Equal("15", form.lblRedScore.Text);
            Assert.True(red[0].candle.eggsCounted);
            form.Close();
        }

        [Fact]
        public void TooManyEggsGiveTheOtherTeamAPoint()
        {
            TeamVariables[] red = new TeamVariables[1];
            elsaVex form = StartCandling(red);
            // With seven eggs red stays at 12 and green gets one point.
            CandleAndScore(red[0], 7);

            Assert.Equal(12, red[0].score);
            Assert.Equal(1, Game(form).green.score);
            form.Close();
        }

        [Fact]
        public void PerfectCandlingPaysTwelveOnce()
        {
            TeamVariables[] red = new TeamVariables[1];
            elsaVex form = StartCandling(red);
            // Two candlings of six eggs: 12 from the setup hits, plus 6 for each candling, plus a
            // single 12 bonus, for 36.
            CandleAndScore(red[0], 6);
            CandleAndScore(red[0], 6);
            // An extra pump so that a late second bonus would still be counted before the assert.
            Pump(() => false, 300);

            Assert.Equal(12 + 6 + 6 + 12, red[0].score);
            form.Close();
        }

        [Fact]
        public void PracticeModeStartsWithNoFeedLight()
        {
            elsaVex form = Start();
            Click(form.btnPracticeMode);
            Assert.True(Game(form).practiceMode);
            Assert.Equal(Color.Green, form.btnPracticeMode.BackColor);
            Click(form.btnStartGame);

            // In practice mode, starting the game turns on only the controller relay on both
            // control towers and no feed light.
            Assert.Equal(0x08, Relays(form, 3));		// the controller only
            Assert.Equal(0x08, Relays(form, 8));
            // A second click turns practice mode off again.
            Click(form.btnPracticeMode);
            Assert.False(Game(form).practiceMode);
            form.Close();
        }

        [Fact]
        public void PenaltiesAndDQToggleOnTheConsoleAndTheDisplay()
        {
            elsaVex form = Start();
            Game game = Game(form);
            Game_Display display = Get<Game_Display>(form, "GD");
            Label[] console = { form.lblGreenPenalty1, form.lblGreenPenalty2, form.lblGreenPenalty3, form.lblGreenDQ,
                form.lblRedPenalty1, form.lblRedPenalty2, form.lblRedPenalty3, form.lblRedDQ };
            Label[] shown = { display.lblGreenPenalty1, display.lblGreenPenalty2, display.lblGreenPenalty3, display.lblGreenDQ,
                display.lblRedPenalty1, display.lblRedPenalty2, display.lblRedPenalty3, display.lblRedDQ };
            // After one click on each label, each team's three penalty labels give a count of 3
            // and its DQ label sets dq.
            foreach (Label l in console)
                Click(l);
            Assert.Equal(3, game.green.penalty);
            Assert.Equal(3, game.red.penalty);
            Assert.True(game.green.dq && game.red.dq);
            // shown[1] is green's second penalty, shown[7] is red's DQ and console[6] is red's
            // third penalty.
            Assert.Equal(Color.Lime, shown[1].BackColor);
            Assert.Equal(Color.Red, shown[7].BackColor);
            Assert.Equal(Color.Red, console[6].BackColor);

            // A second click on each label clears it, bringing the counts back to zero and the
            // display colour back to the default.
            foreach (Label l in console)
                Click(l);
            Assert.Equal(0, game.green.penalty + game.red.penalty);
            Assert.False(game.green.dq || game.red.dq);
            Assert.Equal(Control.DefaultBackColor, shown[4].BackColor);
            form.Close();
        }

        [Fact]
        public void DisableSwitchesTheTeamsControllerOffAndOnAgain()
        {
            elsaVex form = StartGame();
            // Disabling green clears bit 0x08 on tower 8 only; red keeps its controller until red
            // is disabled too, and a second click on each button restores both.
            Click(form.btnDisableGreen);
            Assert.Equal(0, Relays(form, 8) & 0x08);
            Assert.Equal(0x08, Relays(form, 3) & 0x08);
            Click(form.btnDisableRed);
            Assert.Equal(0, Relays(form, 3) & 0x08);
            Click(form.btnDisableGreen);
            Click(form.btnDisableRed);
            Assert.Equal(0x08, Relays(form, 8) & 0x08);
            Assert.Equal(0x08, Relays(form, 3) & 0x08);
            form.Close();
        }

        [Fact]
        public void GameDisplayOpensTheAudienceWindow()
        {
            elsaVex form = Start();
            Game_Display display = Get<Game_Display>(form, "GD");
            Assert.False(display.Visible);
            // The audience window stays hidden until this button is clicked.
            Click(form.btnGameDisplay);
            Assert.True(display.Visible);
            form.Close();
        }
    }
}
