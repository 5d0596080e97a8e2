using UnityEngine;
using UnityEngine.UI;

namespace Soomla.Store.Example
{
    // This class contains the various options that the player can select
    // prior to beginning the actual race.

    public class PixelWindow : MonoBehaviour
    {
        public Texture2D Splash_Red;                                                           // Textures.
        public Texture2D Image_Load;

        public static bool Change_02;                                                            // Has a bike just been selected?

        public static int[] Bikes_Bought;                                                       // Keep track of the bikes available / bought.
        public static int[] Bike_Prices;
        public static float[] Bike_Money;
        public static string[] Purchase_Ids;

        private void Start()                                                                    // Start is called before the first frame update
        {
            StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;                   // In-app stuff.
            // Subscribe before Initialize, so the handler is attached before the store can raise
            // the initialized event.
            SoomlaStore.Initialize(new PixelAssets());

            Change_02 = false;

            // All four arrays are indexed by bike number 1..13. Slot 0 is never set and bike 1 has
            // no price or purchase id.
            Bikes_Bought = new int[14];
            Bike_Prices = new int[14];
            Bike_Money = new float[14];
            Purchase_Ids = new string[14];

            // Bike 1 is always owned and has no PlayerPrefs key. Bikes 2..13 load from
            // "Bikes_Bought_NN" and default to 0 (not bought).
            Bikes_Bought[1] = 1;                                                                //Set up how many bikes are bought.
            Bikes_Bought[2] = PlayerPrefs.GetInt("Bikes_Bought_02", 0);
            Bikes_Bought[3] = PlayerPrefs.GetInt("Bikes_Bought_03", 0);
            Bikes_Bought[4] = PlayerPrefs.GetInt("Bikes_Bought_04", 0);
            Bikes_Bought[5] = PlayerPrefs.GetInt("Bikes_Bought_05", 0);
            Bikes_Bought[6] = PlayerPrefs.GetInt("Bikes_Bought_06", 0);
            Bikes_Bought[7] = PlayerPrefs.GetInt("Bikes_Bought_07", 0);
            Bikes_Bought[8] = PlayerPrefs.GetInt("Bikes_Bought_08", 0);
            Bikes_Bought[9] = PlayerPrefs.GetInt("Bikes_Bought_09", 0);
            Bikes_Bought[10] = PlayerPrefs.GetInt("Bikes_Bought_10", 0);
            Bikes_Bought[11] = PlayerPrefs.GetInt("Bikes_Bought_11", 0);
            Bikes_Bought[12] = PlayerPrefs.GetInt("Bikes_Bought_12", 0);
            Bikes_Bought[13] = PlayerPrefs.GetInt("Bikes_Bought_13", 0);

            Bike_Prices[2] = 500;                                                               //Set up bike prices.
            Bike_Prices[3] = 100;
            Bike_Prices[4] = 8000;
            Bike_Prices[5] = 2000;
            Bike_Prices[6] = 1500;
            Bike_Prices[7] = 3000;
            Bike_Prices[8] = 5000;
            Bike_Prices[9] = 4000;
            Bike_Prices[10] = 10000;
            Bike_Prices[11] = 999999999;
            Bike_Prices[12] = 2000;
            Bike_Prices[13] = 3000;

            Bike_Money[2] = 0.99f;                                                               //Set up bike in app prices.
            Bike_Money[3] = 0.99f;
            Bike_Money[4] = 0.99f;
            Bike_Money[5] = 0.99f;
            Bike_Money[6] = 0.99f;
            Bike_Money[7] = 0.99f;
            Bike_Money[8] = 0.99f;
            Bike_Money[9] = 0.99f;
            Bike_Money[10] = 1.99f;
            Bike_Money[11] = 3.99f;
            Bike_Money[12] = 0.99f;
            Bike_Money[13] = 0.99f;

            Purchase_Ids[2] = "murica_bike_ID";                                                 // Set up bike IDs.
            Purchase_Ids[3] = "mini_reactor_ID";
            Purchase_Ids[4] = "the_shore_man_ID";
            Purchase_Ids[5] = "the_kanada_ID";
            Purchase_Ids[6] = "dumper_ID";
            Purchase_Ids[7] = "hover_bike_ID";
            Purchase_Ids[8] = "diy_space_rocket_ID";
            Purchase_Ids[9] = "the_get_away_ID";
            Purchase_Ids[10] = "giant_death_laser_ID";
            Purchase_Ids[11] = "mr_richy_rich_ID";
            Purchase_Ids[12] = "snakey_snake_ID";
            Purchase_Ids[13] = "boater_boat_ID";

            // Store inventory can only raise a flag to 1, never clear it. An item held in the
            // store counts as bought even when the saved flag is 0.
            for (int i = 1; i < 13; i++)                                                        // Make sure we unlock all the bikes we have bought.
            {
                if (StoreInventory.GetItemBalance(Purchase_Ids[i]) >= 1)
                {
                    Bikes_Bought[i] = 1;
                }
            }
        }

        public void onSoomlaStoreInitialized()
        {
        }

        /// <summary>
        /// The store event is static, so without this it would keep a reference to this destroyed
        /// component.
        /// </summary>
        private void OnDestroy()                                                                // Let go of the store's static event when the scene unloads.
        {
            StoreEvents.OnSoomlaStoreInitialized -= onSoomlaStoreInitialized;
        }

        /// <summary>
        /// Both keys are written, so the next launch restores the same viewed and selected bike.
        /// Change_02 tells other scripts a selection was just made.
        /// </summary>
        public void Lanlazo_Change()                                                             // This function selects the bike currently being viewed.
        {
            PlayerNode.Bike_Selected = CameraMovement_02.Bike_Viewed;

            PlayerPrefs.SetInt("Bike_Viewed", CameraMovement_02.Bike_Viewed);
            PlayerPrefs.SetInt("Bike_Selected", PlayerNode.Bike_Selected);

            Change_02 = true;
        }

        public void Lanlazo_Start()                                                              // This function activates when we press the start icon.
        {
            // The start icon runs the real-money purchase for the bike being viewed.
            Lanlazo_MoneyBuy();
        }

        public void Lanlazo_MoneyBuy()                                                           // function to buy the bike with money.
        {
            // Any exception from BuyItem is swallowed, so the balance check below still runs.
            try                                                                               // use try and catch to avoid the code failing when in development environment.
            {
                StoreInventory.BuyItem(Purchase_Ids[CameraMovement_02.Bike_Viewed]);                //use the soomla plugin to buy the cosmetic item
            }
            catch
            {
                //catch no real money transactions
            }

            // Ownership is taken from the inventory balance, not from BuyItem returning. This only
            // sets the in-memory flag; Start restores it from the store on the next launch.
            if (StoreInventory.GetItemBalance(Purchase_Ids[CameraMovement_02.Bike_Viewed]) >= 1)  //if the item purchased correctly
            {
                Bikes_Bought[CameraMovement_02.Bike_Viewed] = 1;                                    // indicate to the game the chosen cosmetic has been bought.
            }

        }

        /// <summary>
        /// Polled every frame, so a purchase that completes after BuyItem returns still unlocks the
        /// viewed bike.
        /// </summary>
        void Update()
        {
            if (StoreInventory.GetItemBalance(Purchase_Ids[CameraMovement_02.Bike_Viewed]) >= 1)
            {
                Bikes_Bought[CameraMovement_02.Bike_Viewed] = 1;
            }
        }

        public void Lanlazo_PieBuy()                                                             // function to buy the bike with pie.
        {
            // An equal balance is enough. With 500 money, bike 2 (price 500) can be bought,
            // leaving 0.
            if (Bike_Prices[CameraMovement_02.Bike_Viewed] <= PlayerNode.Money)                   // if we have enough money
            {
                PlayerNode.Money = PlayerNode.Money - Bike_Prices[CameraMovement_02.Bike_Viewed];// change money number acordingly
                // Money is saved right away, so a restart cannot refund the spend.
                PlayerPrefs.SetInt("Money", PlayerNode.Money);
                Bikes_Bought[CameraMovement_02.Bike_Viewed] = 1;                                    // mark the chosen vehicle as bought in the Bikes_bought list

                // Every flag is rewritten, not just the bought one. Flags raised from store
                // balances are saved here as well.
                PlayerPrefs.SetInt("Bikes_Bought_02", Bikes_Bought[2]);                         // update the bikes bought list  in playerprefs
                PlayerPrefs.SetInt("Bikes_Bought_03", Bikes_Bought[3]);
                PlayerPrefs.SetInt("Bikes_Bought_04", Bikes_Bought[4]);
                PlayerPrefs.SetInt("Bikes_Bought_05", Bikes_Bought[5]);
                PlayerPrefs.SetInt("Bikes_Bought_06", Bikes_Bought[6]);
                PlayerPrefs.SetInt("Bikes_Bought_07", Bikes_Bought[7]);
                PlayerPrefs.SetInt("Bikes_Bought_08", Bikes_Bought[8]);
                PlayerPrefs.SetInt("Bikes_Bought_09", Bikes_Bought[9]);
                PlayerPrefs.SetInt("Bikes_Bought_10", Bikes_Bought[10]);
                PlayerPrefs.SetInt("Bikes_Bought_11", Bikes_Bought[11]);
                PlayerPrefs.SetInt("Bikes_Bought_12", Bikes_Bought[12]);
                PlayerPrefs.SetInt("Bikes_Bought_13", Bikes_Bought[13]);
            }
        }

    }
}
