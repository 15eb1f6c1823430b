using System;

namespace ElsaVex
{
    /// <summary>
    /// One team's towers, lights, buttons, score and candling.
    /// </summary>
    public class TeamVariables
    {
        public int score = 0;					//The team's score.
        public int autoCount = 0;				//Feed hits in autonomous mode.
        public int penalty = 0;				//Penalties marked on the console.
        public bool dq = false;					//Disqualified, marked on the console.
        public bool autoFinished = false;		//The team has finished autonomous mode.
        public bool candleStart = false;		//The team's candling has started.

        public Tower tower;
        public Candle candle;

        public TeamVariables(string team)
        {
        }

        /// <summary>
        /// The team's towers (green's are red's plus 5):
        ///   controlTower     3 / 8   the robot's controller on relay 4, auto/driver on relay 5
        ///   yellowFeedTower  3 / 8   feed tower where each game starts
        ///   nestTower        2 / 7   the candle tower
        ///   panTower         4 / 9   (relay 4 kept on in AllTowersOffSafe)
        ///   blueFeedTower    5 / 10  the other feed tower
        ///   rewindTower      1 / 6   always off
        /// Feed towers light blue on relay 1 or yellow on relay 2; a robot presses the blue button
        /// on channel 7 or the yellow button on channel 8.
        /// </summary>
        public void setTowers(int controlTower, int yellowFeedTower, int nestTower, int panTower,
            int blueFeedTower, int rewindTower, OneWire g1w, XBee gXB)
        {
            tower = new Tower(g1w);
            tower.controlTower = controlTower;
            tower.yellowFeedTower = yellowFeedTower;
            tower.candleTower = nestTower;
            tower.blueFeedTower = blueFeedTower;
        }

        /// <summary>
        /// Puts the team back for a new game. Penalties and DQ belong to the console's labels.
        /// </summary>
        public void reset()
        {
            score = 0;
            autoCount = 0;
            autoFinished = false;
            candleStart = false;
            candle = new Candle(tower);
        }

        public class Tower
        {
            static Random random = new Random();
            const int blueButton = 7;			//Channel of the blue button.
            const int yellowButton = 8;			//Channel of the yellow button.

            OneWire g1w;

            public int controlTower;
            public int controllerRelay = 4;
            public int auto_driverRelay = 5;
            public int yellowFeedTower;
            public int blueFeedTower;
            public int candleTower;
            public int randomTower;				//The feed tower that is lit.
            public int randomLight;				//The light lit on it.
            public int blueLight = 1;
            public int yellowLight = 2;
            public bool bluePress = false;
            public bool yellowPress = false;

            public Tower(OneWire g1w)
            {
                this.g1w = g1w;
            }

            /// <summary>
            /// Reads the latch that OneWire.ActivityLatchStatus just read; clears it after a press.
            /// </summary>
            public bool buttonPress(int towerNum)
            {
                byte latch = g1w.Tower[towerNum].latch;
                bluePress = (latch & (1 << (blueButton - 1))) != 0;
                yellowPress = (latch & (1 << (yellowButton - 1))) != 0;
                if (!bluePress && !yellowPress)
                    return false;
                g1w.ResetActivityLatch(towerNum);
                return true;
            }

            /// <summary>
            /// Moves the feed light to the team's other feed tower, blue or yellow at random.
            /// </summary>
            public void flipFeedTower()
            {
                g1w.RelayOff(randomLight, randomTower);
                randomTower = (randomTower == yellowFeedTower) ? blueFeedTower : yellowFeedTower;
                randomLight = (random.Next(2) == 0) ? blueLight : yellowLight;
                g1w.RelayOn(randomLight, randomTower);
            }
        }

        public class Candle
        {
            Tower tower;
            int eggs = 0;						//Eggs candled since the nest was emptied.

            public bool eggsCounted = false;	//Presses on the candle tower candle eggs.
            public bool descore = false;		//The last count had too many eggs.
            public int perfectScore = 0;		//Eggs scored, for the perfect-candling bonus.

            public Candle(Tower tower)
            {
                this.tower = tower;
            }

            public void candleReset()
            {
                eggs = 0;
                eggsCounted = true;
            }

            /// <summary>
            /// A blue press candles one egg, a yellow press ends candling.
            /// </summary>
            public void candleEgg()
            {
                if (tower.bluePress)
                    eggs++;
                else if (tower.yellowPress)
                    eggsCounted = false;
            }

            /// <summary>
            /// Returns the eggs candled; more than 6 is a descore, else they count to perfectScore.
            /// </summary>
            public int countEggs()
            {
                descore = eggs > 6;
                if (!descore)
                    perfectScore += eggs;
                return eggs;
            }
        }
    }
}
