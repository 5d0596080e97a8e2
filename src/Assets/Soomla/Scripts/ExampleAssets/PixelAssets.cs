using Soomla.Store;
using UnityEngine;

namespace Soomla.Store.Example
{
    /// <summary>
    /// This class defines our game's economy, which contains virtual goods, currencies
    /// and currency packs.
    /// </summary>
    /// <remarks>
    /// The const values are for Virtual Goods:
    /// MURICA_BIKE_ID
    /// MINI_REACTOR_ID
    /// THE_SHORE_MAN_ID
    /// THE_KANADA_ID
    /// DUMPER_ID
    /// HOVER_BIKE_ID
    /// DIY_SPACE_ROCKET_ID
    /// THE_GET_AWAY_ID
    /// GIANT_DEATH_LASER_ID
    /// MR_RICHY_RICH_ID
    /// SNAKEY_SNAKE_ID
    /// BOATER_BOAT_ID
    /// </remarks>
    public class PixelAssets : IStoreAssets
    {
        /**
         * Virtual Goods
         */
        public const string MURICA_BIKE_ID = "murica_bike";
        public const string MINI_REACTOR_ID = "mini_reactor";
        public const string THE_SHORE_MAN_ID = "the_shore_man";
		public const string THE_KANADA_ID = "the_kanada";
        public const string DUMPER_ID = "dumper";
        public const string HOVER_BIKE_ID = "hover_bike";
        public const string DIY_SPACE_ROCKET_ID = "diy_space_rocket";
		public const string THE_GET_AWAY_ID = "the_get_away";
		public const string GIANT_DEATH_LASER_ID = "giant_death_laser";
        public const string MR_RICHY_RICH_ID = "mr_richy_rich";
		public const string SNAKEY_SNAKE_ID = "snakey_snake";
		public const string BOATER_BOAT_ID = "boater_boat";
		
		/// <summary>
		/// The item id is the constant plus an "_ID" suffix, while the market product id is the
		/// bare constant. Each product id has to match its listing in the app store.
		/// </summary>
		public static VirtualGood MURICA_BIKE = new LifetimeVG(
            "Murica Bike", // name
            "Protect your right to blow up like the 4th of July", // description
            "murica_bike_ID", // item id
            new PurchaseWithMarket(MURICA_BIKE_ID, 0.99)); 

        public static VirtualGood MINI_REACTOR = new LifetimeVG(
			"Mini Reactor Powered Bike", // name
			"A motor bike powered by a miniaturized nuclear reactor, what could go wrong?", // description
			"mini_reactor_ID", // item id
			new PurchaseWithMarket(MINI_REACTOR_ID, 0.99)); 
		
		public static VirtualGood THE_SHORE_MAN = new LifetimeVG(
			"The Shore Man", // name
            "Fire high explosives with no legal repercussions", // description
            "the_shore_man_ID", // item id
            new PurchaseWithMarket(THE_SHORE_MAN_ID, 0.99)); 
		
		public static VirtualGood THE_KANADA = new LifetimeVG(
			"The Kanada", // name
			"Made Famous by the anime 'The Lock Cooked' ", // description
			"the_kanada_ID", // item id
			new PurchaseWithMarket(THE_KANADA_ID, 0.99)); 
		
        public static VirtualGood DUMPER = new LifetimeVG(
            "Dumper", // name
            "Fear no suicidal bikers in the well regulated construction zone", // description
            "dumper_ID", // item id
            new PurchaseWithMarket(DUMPER_ID, 0.99)); 
		
		public static VirtualGood HOVER_BIKE = new LifetimeVG(
			"Hover Bike", // name
			"Ground breaking technology (it doesn't touch the ground) in hovering that you can drive", // description
			"hover_bike_ID", // item id
			new PurchaseWithMarket(HOVER_BIKE_ID, 0.99)); 
		
		public static VirtualGood DIY_SPACE_ROCKET = new LifetimeVG(
			"DIY Space Rocket", // name
			"Fly through meteor filled space on your poorly built space ship", // description
			"diy_space_rocket_ID", // item id
			new PurchaseWithMarket(DIY_SPACE_ROCKET_ID, 0.99)); 

        public static VirtualGood THE_GET_AWAY = new LifetimeVG(
            "The Get Away", // name
            "Evade the police pursuit!", // description
            "the_get_away_ID", // item id
            new PurchaseWithMarket(THE_GET_AWAY_ID, 0.99)); 

        /// <summary>
        /// Priced at 1.99, while most goods use 0.99.
        /// </summary>
        public static VirtualGood GIANT_DEATH_LASER = new LifetimeVG(
            "Giant Death Laser", // name
            "Fry all those in your way!", // description
            "giant_death_laser_ID", // item id
            new PurchaseWithMarket(GIANT_DEATH_LASER_ID, 1.99));

        /// <summary>
        /// The highest price here, at 3.99.
        /// </summary>
        public static VirtualGood MR_RICHY_RICH = new LifetimeVG(
            "Mr Richy Rich", // name
            "Get π faster", // description
            "mr_richy_rich_ID", // item id
            new PurchaseWithMarket(MR_RICHY_RICH_ID, 3.99));
		
		public static VirtualGood SNAKEY_SNAKE = new LifetimeVG(
			"Snakey Snake", // name
			"Snake around causing destruction", // description
			"snakey_snake_ID", // item id
			new PurchaseWithMarket(SNAKEY_SNAKE_ID, 0.99)); 
		
		public static VirtualGood BOATER_BOAT = new LifetimeVG(
			"Boater Boat", // name
			"Travel wreklessly through crowded water", // description
			"boater_boat_ID", // item id
			new PurchaseWithMarket(BOATER_BOAT_ID, 0.99));

        /** IStoreAssets **/

	    // see parent.
        public int GetVersion() {
            // Raise this number whenever goods change, so the store replaces its saved metadata.
            return 45;
        }
	
	    // see parent.
        public VirtualCurrency[] GetCurrencies() {
            // Empty arrays rather than null. This economy has only goods bought with real money,
            // with no currencies, packs or categories.
            return new VirtualCurrency[]{};
        }
	
	    // see parent.
        public VirtualGood[] GetGoods() {
			// The store only knows goods listed here. Any good added above must also be added to
			// this array.
			return new[] { MURICA_BIKE, MINI_REACTOR, THE_SHORE_MAN, THE_KANADA, DUMPER, HOVER_BIKE, DIY_SPACE_ROCKET, THE_GET_AWAY, GIANT_DEATH_LASER, MR_RICHY_RICH, SNAKEY_SNAKE, BOATER_BOAT };
        }
	
	    // see parent.
        public VirtualCurrencyPack[] GetCurrencyPacks() {
            return new VirtualCurrencyPack[] {};
        }
	
	    // see parent.
        public VirtualCategory[] GetCategories() {
            return new VirtualCategory[]{};
        }

    }
}
