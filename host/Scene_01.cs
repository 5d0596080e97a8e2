// Scene_01, the run, as shared/DESIGN.md lists it: its prefabs, its objects and their wiring.
using UnityEngine;
using UnityEngine.UI;

public static class Scene_01
{
	public static void Build()
	{
		SceneBuilder scene = new SceneBuilder();

		// Each of the six explosions gets a Rigidbody, so Physics.Step moves its live copies every
		// frame. Prefabs are never passed to Engine.Add, so the templates themselves never move.
		foreach (string name in new[] { "Ex_Red", "Ex_Orange", "Ex_Yellow", "Ex_Blue", "Ex_White", "Ex_Grey" })
		{
			scene.Prefab(name, "Untagged", typeof(ExplosionParticle), typeof(Rigidbody));
		}
		scene.Prefab("Ex_Water", "Untagged", typeof(WaterExplosionParticle), typeof(Rigidbody));
		scene.Prefab("Spark_Green", "Untagged", typeof(Spark_Green), typeof(Rigidbody));
		foreach (string name in new[] { "SoundObject", "SplashObject", "ChaChingObject" })
		{
			scene.Prefab(name, "Untagged", typeof(Sound_Explosion), typeof(AudioSource));
		}
		// Asset fills a GameObject[] field named NAME with the prefabs "NAME[1]" to "NAME[13]" and
		// leaves index 0 null. An EngineObject or ScreechObject array therefore holds these at
		// indexes 1 to 13, and the 13th engine sound is the BoatEngineSound.
		for (int i = 1; i <= 13; i++)
		{
			scene.Prefab("ScreechObject[" + i + "]", "Untagged", typeof(Sound_Explosion), typeof(AudioSource));
			scene.Prefab("EngineObject[" + i + "]", "Untagged", i == 13 ? typeof(BoatEngineSound) : typeof(EngineSound), typeof(AudioSource));
		}
		scene.Prefab("OceanSound", "Untagged", typeof(OceanSound));

		// The 13 vehicles; Bike_11 has no script of its own and takes the plain one.
		for (int i = 1; i <= 13; i++)
		{
			// Formatting with "00" pads the number, so i = 7 gives "07" and the prefab Bike_07
			// with PlayerCollider_07. Script throws if no type of that name exists in the game's
			// assembly.
			string number = i.ToString("00");
			GameObject bike = scene.Prefab("Bike_" + number, "Player", typeof(AudioSource), SceneBuilder.Script("PlayerCollider_" + (i == 11 ? "06" : number)));
			// The default box is 1 wide, 10 high and 2 long, centred on the bike.
			SceneBuilder.Collide(bike);
			if (i == 4)
			{
				// The bike is in the builder's templates, so Child makes the wheels a template too
				// and keeps them out of the engine. GameObject.Copy carries children along into
				// each copy.
				scene.Child(bike, "TankWheels", typeof(TankWheels));
			}
			if (i == 6)
			{
				scene.Child(bike, "DumperWheels", typeof(DumperWheels));
			}
			if (i == 11)
			{
				// This component is added after Prefab returns but is still wired. Wire reads each
				// made object's components only when it runs at the end of Build.
				bike.AddComponent<Boulevard_Car_Spawner>();
			}
			if (i == 13)
			{
				bike.AddComponent<BuoySpawner>();
				scene.Child(bike, "Propeller", typeof(Propeller));
			}
		}
		SceneBuilder.Collide(scene.Prefab("TankShell", "Untagged", typeof(TankShell)));
		scene.Prefab("Ring", "Untagged", typeof(Ring));
		scene.Prefab("Numerator", "Untagged", typeof(Number), typeof(MeshFilter));
		// A length of 60 centred 31 ahead makes the box span z from 1 to 61 relative to the laser,
		// so it hits only what lies in front.
		SceneBuilder.Collide(scene.Prefab("Laser", "Untagged", typeof(Laser), typeof(AudioSource)), 60, 31);
		// Buoys and roads share the tag Asteroid, so FindGameObjectsWithTag("Asteroid") returns
		// live objects of both kinds.
		scene.Prefab("Buoy_Green", "Asteroid");
		scene.Prefab("Buoy_Red", "Asteroid");
		scene.Prefab("Reflect", "Untagged", typeof(ReflectionProbe_Level));
		SceneBuilder.Collide(scene.Prefab("SnakeBody", "Untagged", typeof(SnakeBody)));

		for (int i = 1; i <= 8; i++)
		{
			// The "Road_0" prefix only holds for one-digit numbers, 1 to 8 here. Each road's
			// Renderer gets a Material named after it.
			scene.Prefab("Road_0" + i, "Asteroid", typeof(Road), typeof(Renderer)).GetComponent<Renderer>().material = new Material("Road_0" + i);
		}

		foreach (string name in new[] { "Car_Red", "Car_Blue", "Car_Limo", "Car_Sports" })
		{
			SceneBuilder.Collide(scene.Prefab(name, "Car", typeof(Car)));
		}
		// Collide returns the object it was given, so the boat car can be tagged, boxed and given
		// its RadarSpin child in one chain.
		scene.Child(SceneBuilder.Collide(scene.Prefab("Car_Boat", "Car", typeof(Car))), "RadarSpin", typeof(RadarSpin));
		SceneBuilder.Collide(scene.Prefab("Car_Police", "Car", typeof(Police), typeof(Renderer)));
		SceneBuilder.Collide(scene.Prefab("Car_Jeep", "Car", typeof(Jeep)));
		SceneBuilder.Collide(scene.Prefab("Car_Jeep_Black", "Car", typeof(Jeep)));
		SceneBuilder.Collide(scene.Prefab("Meteor", "Car", typeof(Meteor)));

		SceneBuilder.Collide(scene.Prefab("EnemyBike_01", "Bike", typeof(Enemy_Bike)));
		SceneBuilder.Collide(scene.Prefab("EnemyBike_02", "Bike", typeof(Enemy_Bike)));
		SceneBuilder.Collide(scene.Prefab("EnemyBike_03", "Bike", typeof(UFO)));
		SceneBuilder.Collide(scene.Prefab("EnemyBike_04", "Bike", typeof(BullDozer)));
		SceneBuilder.Collide(scene.Prefab("Enemy_Idol", "Bike"));
		GameObject floaty = SceneBuilder.Collide(scene.Prefab("Enemy_Floaty", "Untagged", typeof(Enemy_Floaty), typeof(Rigidbody)));
		// With gravity off, Physics.Step moves floaty copies only by their velocity, adding no
		// fall.
		floaty.GetComponent<Rigidbody>().useGravity = false;

		SceneBuilder.Collide(scene.Prefab("Coin", "Coin", typeof(Coin))).GetComponent<Coin>().Cost = 1;
		SceneBuilder.Collide(scene.Prefab("Coin_Gold", "Coin", typeof(Coin))).GetComponent<Coin>().Cost = 5;

		// The scene's own objects.
		GameObject player = scene.Object("PlayerNode", typeof(PlayerNode));
		// Child sets the parent before this local offset is written. The camera therefore sits at
		// (7, 5, -1) from PlayerNode and follows it, since a child's position is derived from its
		// parent's.
		scene.Child(player, "Camera", typeof(CameraShake)).transform.localPosition = new Vector3(7, 5, -1);
		scene.Object("Logo", typeof(Logo));
		scene.Object("Satellite", typeof(Satellite)).transform.position = new Vector3(4, 12, 60);
		scene.Object("Spawner", typeof(RoadSpawner), typeof(CarSpawner), typeof(CoinSpawner), typeof(EnemySpawner), typeof(RoadDestroyer), typeof(Tap_01));
		Gui gui = scene.Object("Gui", typeof(Gui)).GetComponent<Gui>();

		// Game.Click calls onClick only while the button is interactable. Play and Select go to
		// the Gui object's handlers.
		scene.Button("Play", typeof(Button_01_Play)).onClick = gui.Lanlazo_Play;
		scene.Button("Select", typeof(Button_01_Select)).onClick = gui.Lanlazo_Change;
		GameObject ad = scene.Button("Ad", typeof(Button_01_Ad)).gameObject;
		// The Ad button calls its own script rather than Gui.
		ad.GetComponent<Button>().onClick = ad.GetComponent<Button_01_Ad>().Lanlazo_WatchAd;
		scene.Child(scene.Object("Panel_Ad", typeof(RectTransform), typeof(Panel_01_Ad)), "Text_AdMoney", typeof(Text), typeof(Text_01_AdMoney));
		GameObject best = scene.Object("Panel_Best", typeof(RectTransform), typeof(Panel_01_Best));
		// Show lists a RectTransform without a Text or Button as a panel with its
		// anchoredPosition, so this one appears at (0, -60).
		best.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -60);
		scene.Child(best, "Text_Best", typeof(Text), typeof(Text_01_Best));
		scene.Object("Panel_Loading", typeof(RectTransform), typeof(Panel_01_Loading));
		scene.Object("Image_Loading", typeof(RectTransform), typeof(Image_01_Loading));
		// Panel_Color has an Image but no RectTransform, Text or Button. Show therefore counts it
		// only under objects.
		scene.Object("Panel_Color", typeof(Image), typeof(Panel_Color));
		scene.Object("Text_Distance", typeof(Text), typeof(Text_01_Distance));
		scene.Object("Text_Money", typeof(Text), typeof(Text_01_Money));

		// Wire must come last, once every prefab and object exists. A GameObject field with no
		// prefab of its name throws KeyNotFoundException; other unset fields get a placeholder
		// built from the field's name.
		scene.Wire();
	}
}
