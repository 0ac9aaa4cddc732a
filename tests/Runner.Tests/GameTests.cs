using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds a new scene on the stand-in and plays the engine as the example does, in frames of 1/32 s.
public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test. Without it, a
	/// leftover object, pref, held key, timeScale of 0 or flag would change the next test's result.
	/// </summary>
	public GameTests()
	{
		GameObject.scene.Clear();
		PlayerPrefs.DeleteAll();
		Input.heldKeys.Clear();
		Time.frameTime = 1f / 32;
		Time.time = 0;
		Time.timeScale = 1;
		Application.levelAsked = null;
		// The chained assignment sets all five flags to false.
		AudioListener.pause = gameonn.gamerun = gameonn.d = score.gamecontinue = false;
		power.poweron = 0;
		// ContinuePaysThousandCoinsAnAttemptAndReloads expects the first price of 1000 with this
		// value of 1.
		continueplaying.attempts = 1;
	}

	/// <summary>
	/// Gives every test object a Collider, Renderer, TextMesh and AudioSource as well as its
	/// Transform, so scripts that fetch these find them.
	/// </summary>
	static GameObject Thing(string name)
	{
		GameObject thing = new GameObject(name);
		thing.AddComponent<Collider>();
		thing.AddComponent<Renderer>();
		thing.AddComponent<TextMesh>();
		thing.AddComponent<AudioSource>();
		return thing;
	}

	static T Add<T>(string name = "thing") where T : Component, new()
	{
		return Thing(name).AddComponent<T>();
	}

	/// <summary>
	/// Throws if the object has no TextMesh, so pass only Things or objects with an added TextMesh.
	/// </summary>
	static string Text(GameObject thing)
	{
		return ((TextMesh)thing.GetComponent(typeof(TextMesh))).text;
	}

	/// <summary>
	/// Builds the power script with its shield, magnet and camera objects and the player's object.
	/// It adds gameonn so that Start sets the run flags.
	/// </summary>
	static power Powers(Collider player)
	{
		Add<gameonn>();
		power powers = Add<power>();
		powers.h = new GameObject("shield");
		powers.power2 = new GameObject("magnet");
		powers.player = player.gameObject;
		powers.cam = new GameObject("camera");
		return powers;
	}

	/// <summary>
	/// Every part is a Thing, so the lock's renderer and the price label's TextMesh exist for the
	/// asserts.
	/// </summary>
	static buyjet Shop()
	{
		buyjet shop = Add<buyjet>();
		shop.@lock = Thing("lock");
		shop.ttext = Thing("price");
		shop.buybutton = Thing("buy");
		shop.mess = Thing("message");
		return shop;
	}

	[Fact]
	public void RunHudCountsScoreAndKmFromZeroUnlessContinuing()
	{
		// These are set before Start, so the 200 and 20Km after 64 frames show that Start restarts
		// from zero.
		score.points = 500;
		score.distance = 50;
		Add<gameonn>();
		Add<score>();
		GameObject points = Add<scoreee>().gameObject, km = Add<distance>().gameObject, coins = Add<coinsview>().gameObject;
		Host.SendToAll("Start");
		Host.Frames(2);
		Assert.Equal("200", Text(points));
		Assert.Equal("20Km", Text(km));
		Assert.Equal("0", Text(coins));
		// One powered frame lifts the score from 200 to 209.375, three times the normal 3.125 per
		// frame, and the label shows this as 210. The distance still grows by 0.3125.
		power.poweron = 1;
		Host.Frames(1f / 32);
		Assert.Equal("210", Text(points));
		// With gamecontinue set, a second Start keeps the values reached rather than zeroing them.
		score.gamecontinue = true;
		Host.SendToAll("Start");
		Assert.Equal(209.375f, score.points);
		Assert.Equal(20.3125f, score.distance);
	}

	[Fact]
	public void PlayerTouchingCoinTakesIt()
	{
		score.coins = 0;
		Collider player = new GameObject("player").AddComponent<Collider>();
		new GameObject("coinhit");
		getcoins coin = Add<getcoins>("coin");
		coin.fire = new GameObject("fire");
		Host.SendToAll("Start");
		coin.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal(1, score.coins);
		Assert.NotNull(GameObject.Find("fire(Clone)"));
		// Destroy with no delay sets destroyAt to the current time, so Find skips the coin at
		// once.
		Assert.Null(GameObject.Find("coin"));
		// The component is still reachable after Destroy, so its renderer can still be checked.
		Assert.False(coin.renderer.enabled);
	}

	[Theory]
	[InlineData(1, 150, true)]
	[InlineData(1, 300, false)]
	[InlineData(2, 300, true)]
	public void PowerUpTakesCoinsInItsRange(float poweron, float away, bool taken)
	{
		score.coins = 0;
		new GameObject("coinhit");
		getcoins coin = Add<getcoins>("coin");
		coin.fire = new GameObject("fire");
		// Every other object sits at the origin, so away is the coin's distance from them. Level 1
		// reaches 150 but not 300, and level 2 reaches 300.
		coin.transform.position = new Vector3(away, 0, 0);
		Host.SendToAll("Start");
		power.poweron = poweron;
		Host.Frames(1f / 32);
		Assert.Equal(taken ? 1 : 0, score.coins);
		Assert.Equal(taken, GameObject.Find("coin") == null);
	}

	[Fact]
	public void CoinTouchingWallGoesIn3s()
	{
		new GameObject("coinhit");
		getcoins coin = Add<getcoins>("coin");
		Host.SendToAll("Start");
		coin.gameObject.SendMessage("OnTriggerEnter", new GameObject("wall").AddComponent<Collider>());
		// 2.9 s is 93 frames, which makes 2.90625 s, still under 3. The next 0.2 s adds 7 frames,
		// reaching 3.125.
		Host.Frames(2.9f);
		Assert.NotNull(GameObject.Find("coin"));
		Host.Frames(0.2f);
		Assert.Null(GameObject.Find("coin"));
	}

	[Fact]
	public void ShieldShowsFadesAndEndsAfter5s()
	{
		Collider player = new GameObject("player").AddComponent<Collider>();
		power powers = Powers(player);
		getpower pickup = Add<getpower>("pickup");
		Host.SendToAll("Start");
		pickup.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Null(GameObject.Find("pickup"));
		// After 32 frames the shield is shown. The power object's collider is off, and the player
		// and camera sit at their powered positions.
		Host.Frames(1);
		Assert.True(powers.h.activeSelf);
		Assert.False(powers.collider.enabled);
		Assert.Equal(6.5f, player.transform.localPosition.y);
		Assert.Equal(-4.02f, powers.cam.transform.localPosition.z);
		// By 3.5 s the power object's alpha is somewhere in the 0.5 to 0.9 range.
		Host.Frames(2.5f);
		Assert.InRange(powers.renderer.material.color.a, 0.5f, 0.9f);
		// 52 more frames bring the total to 5.125 s, past 5 s, and everything should be back.
		Host.Frames(1.6f);
		Assert.False(powers.h.activeSelf);
		Assert.True(powers.collider.enabled);
		Assert.Equal(1, powers.renderer.material.color.a);
		Assert.Equal(0, power.poweron);
	}

	[Fact]
	public void MagnetShowsFadesAndEndsAfter5s()
	{
		Collider player = new GameObject("player").AddComponent<Collider>();
		power powers = Powers(player);
		getmagnet pickup = Add<getmagnet>();
		Host.SendToAll("Start");
		pickup.gameObject.SendMessage("OnTriggerEnter", player);
		Host.Frames(1);
		Assert.True(powers.power2.activeSelf);
		// Only the magnet object turns on here, while the shield stays off.
		Assert.False(powers.h.activeSelf);
		Host.Frames(2.5f);
		Assert.InRange(powers.renderer.material.color.a, 0.5f, 0.9f);
		Host.Frames(1.6f);
		Assert.False(powers.power2.activeSelf);
		Assert.Equal(1, powers.renderer.material.color.a);
		Assert.Equal(0, power.poweron);
	}

	[Fact]
	public void EscapeInRunPausesAndResumeGoesOn()
	{
		Add<gameonn>();
		pause pauser = Add<pause>();
		pauser.pausescreen = new GameObject("pause screen");
		resume resumer = Add<resume>();
		resumer.pausescreen = pauser.pausescreen;
		Add<escapeback>().lev = "menu";
		Host.SendToAll("Start");
		Input.heldKeys.Add(KeyCode.Escape);
		// One frame with Escape held pauses the game. escapeback, which also reads Escape, must
		// not load "menu" while paused.
		Host.Frames(1f / 32);
		Assert.True(pauser.pausescreen.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.Null(Application.levelAsked);
		// The click is sent directly, because frames do not advance time while timeScale is 0.
		resumer.gameObject.SendMessage("OnMouseDown");
		Assert.False(pauser.pausescreen.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void LeavingTheAppPausesOnlyInARunAndSoundonTurnsAudioOn()
	{
		pause pauser = Add<pause>();
		pauser.pausescreen = new GameObject("pause screen");
		Host.SendToAll("Start");
		// gamerun is still false from the constructor here, so leaving the app must not pause.
		pauser.gameObject.SendMessage("OnApplicationPause");
		Assert.False(pauser.pausescreen.activeSelf);
		// Only this Start sets gamerun, so from here on leaving the app pauses.
		Add<gameonn>().gameObject.SendMessage("Start");
		pauser.gameObject.SendMessage("OnApplicationPause");
		Assert.True(pauser.pausescreen.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Add<soundon>().gameObject.SendMessage("OnMouseDown");
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void ReloadLoadsTheLevelAgainAndClearsTheRun()
	{
		Application.loadedLevel = 2;
		pausescreen.j = controlscreen.crtscreen = AudioListener.pause = score.gamecontinue = true;
		// Expects a request for the current level, 2, and all four flags cleared.
		Add<reload>().gameObject.SendMessage("OnMouseDown");
		Assert.Equal((object)2, Application.levelAsked);
		Assert.False(pausescreen.j || controlscreen.crtscreen || AudioListener.pause || score.gamecontinue);
	}

	[Fact]
	public void ContinuePaysThousandCoinsAnAttemptAndReloads()
	{
		PlayerPrefs.SetFloat("coinsA", 2500);
		Application.loadedLevel = 1;
		continueplaying button = Add<continueplaying>();
		button.paycointext = button.gameObject;
		Host.SendToAll("Start");
		// One Update writes the price label, which starts at 1000 for the first attempt.
		Host.SendToAll("Update");
		Assert.Equal("Pay 1000 coins", Text(button.gameObject));
		// With 2500 coins the price is paid, leaving 1500, and the current level 1 is reloaded for
		// a continued run.
		button.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(1500, PlayerPrefs.GetFloat("coinsA"));
		Assert.Equal((object)1, Application.levelAsked);
		Assert.True(score.gamecontinue);
		// After one paid attempt, the next price shown is 2000.
		Host.SendToAll("Start");
		Host.SendToAll("Update");
		Assert.Equal("Pay 2000 coins", Text(button.gameObject));
	}

	[Fact]
	public void WithoutEnoughCoinsNothingIsPaid()
	{
		// 999 is one short of the continue price and far below the 30000 for jet 1. Neither the
		// continue nor the purchase may take coins, and the shop shows its message instead.
		PlayerPrefs.SetFloat("coinsA", 999);
		PlayerPrefs.SetFloat("plainum", 1);
		continueplaying button = Add<continueplaying>();
		button.paycointext = button.gameObject;
		buyjet shop = Shop();
		Host.SendToAll("Start");
		button.gameObject.SendMessage("OnMouseUp");
		shop.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(999, PlayerPrefs.GetFloat("coinsA"));
		Assert.Null(Application.levelAsked);
		Assert.False(score.gamecontinue);
		Assert.Equal(0, PlayerPrefs.GetFloat("plain1"));
		Assert.True(shop.mess.activeSelf);
	}

	[Fact]
	public void FirstJetIsFree()
	{
		// No prefs are set, so plainum reads as the 0 that GetFloat returns for a missing key.
		// That first jet shows "Free" with no buy button.
		buyjet shop = Shop();
		Host.SendToAll("Start");
		Host.SendToAll("Update");
		Assert.Equal("Free", Text(shop.ttext));
		Assert.False(shop.buybutton.activeSelf);
	}

	[Theory]
	[InlineData(1, "30000")]
	[InlineData(2, "400000")]
	[InlineData(3, "1000000")]
	public void ShopSellsALockedJetForItsPrice(float jet, string price)
	{
		PlayerPrefs.SetFloat("plainum", jet);
		PlayerPrefs.SetFloat("coinsA", 1000000);
		buyjet shop = Shop();
		Host.SendToAll("Start");
		Host.SendToAll("Update");
		Assert.Equal(price, Text(shop.ttext));
		Assert.True(shop.@lock.renderer.enabled);
		shop.gameObject.SendMessage("OnMouseDown");
		// For example, jet 2 leaves 1000000 - 400000 = 600000 coins and sets plain2 to 1.
		Assert.Equal(1000000 - float.Parse(price), PlayerPrefs.GetFloat("coinsA"));
		Assert.Equal(1, PlayerPrefs.GetFloat("plain" + jet));
		Assert.Equal(jet, PlayerPrefs.GetFloat("plainum"));
		// The next Update shows the jet as bought, selects it in playernum and hides its lock.
		Host.SendToAll("Update");
		Assert.Equal("Purchased", Text(shop.ttext));
		Assert.Equal(jet, PlayerPrefs.GetFloat("playernum"));
		Assert.False(shop.@lock.renderer.enabled);
	}

	[Fact]
	public void VideoCoinsFillTheWalletUntilPlayShows()
	{
		PlayerPrefs.SetFloat("coinsA", 990);
		checkcoins wallet = Add<checkcoins>();
		wallet.videoadsbar = Thing("video ads");
		wallet.playbutton = Thing("play");
		GameObject total = Add<savedtotalcoins>().gameObject;
		getcoinsfromvideo video = Add<getcoinsfromvideo>();
		// At 990 coins the wallet shows the video bar instead of the play button.
		Host.SendToAll("Update");
		Assert.True(wallet.videoadsbar.activeSelf);
		Assert.False(wallet.playbutton.activeSelf);
		// One video adds 10 coins, reaching 1000. After the next Update the play button replaces
		// the bar.
		video.gameObject.SendMessage("OnMouseDown");
		Host.SendToAll("Update");
		Assert.Equal("1000", Text(total));
		Assert.False(wallet.videoadsbar.activeSelf);
		Assert.True(wallet.playbutton.activeSelf);
	}

	[Fact]
	public void PassingLastScorePopsTheHighScoreSignFor2s()
	{
		PlayerPrefs.SetFloat("lastscore", 250);
		GameObject view = Add<lastscoreview>().gameObject;
		lastscore last = Add<lastscore>();
		last.highscore = Thing("high score");
		Add<gameonn>();
		Host.SendToAll("Start");
		score.points = 200;
		// At 200 points, below the last score of 250, the sign stays hidden while both labels show
		// 250.
		Host.Frames(1f / 32);
		Assert.Equal("250", Text(view));
		Assert.Equal("250", Text(last.gameObject));
		Assert.False(last.highscore.activeSelf);
		score.points = 300;
		// Passing 250 shows the sign within the second, and 35 more frames (1.1 s) hide it again.
		Host.Frames(1);
		Assert.True(last.highscore.activeSelf);
		Host.Frames(1.1f);
		Assert.False(last.highscore.activeSelf);
	}

	[Theory]
	[InlineData(2.1f, true)]
	[InlineData(1.9f, false)]
	public void ResetScoreResetsOnlyWhenHeld2s(float held, bool reset)
	{
		PlayerPrefs.SetFloat("score", 300);
		PlayerPrefs.SetFloat("lastscore", 250);
		PlayerPrefs.SetFloat("coinsA", 5);
		PlayerPrefs.SetFloat("plain2", 1);
		resetscore button = Add<resetscore>();
		Host.SendToAll("Start");
		button.gameObject.SendMessage("OnMouseDown");
		// 2.1 s is 68 frames, which is 2.125 s, while 1.9 s is 61 frames, which is 1.90625 s, just
		// under 2 s.
		Host.Frames(held);
		button.gameObject.SendMessage("OnMouseUp");
		Host.Frames(1);
		Assert.Equal(reset ? 0 : 300, PlayerPrefs.GetFloat("score"));
		Assert.Equal(reset ? 0 : 250, PlayerPrefs.GetFloat("lastscore"));
		// A reset leaves exactly 1000 coins, not 0.
		Assert.Equal(reset ? 1000 : 5, PlayerPrefs.GetFloat("coinsA"));
		Assert.Equal(reset ? 0 : 1, PlayerPrefs.GetFloat("plain2"));
	}

	[Fact]
	public void ChosenControlsAreSavedHighlightedAndTheirLevelLoaded()
	{
		PlayerPrefs.SetFloat("controls", 1);
		playercontrolA tilt = Add<playercontrolA>();
		tilt.num = 1;
		playercontrolA touch = Add<playercontrolA>();
		touch.num = 2;
		touch.lev = "touch";
		playvr vrButton = Add<playvr>();
		vrButton.num = 3;
		vrButton.lev = "vr game";
		Host.SendToAll("Start");
		Host.SendToAll("Update");
		// The saved choice, 1, is drawn with blue 0 as the highlight, and other buttons get blue
		// 1.
		Assert.Equal(0, tilt.renderer.material.color.b);
		touch.gameObject.SendMessage("OnMouseDown");
		// Pressing a button saves its num. The highlight moves on the next Update, and release
		// loads its lev.
		Host.SendToAll("Update");
		Assert.Equal(2, PlayerPrefs.GetFloat("controls"));
		Assert.Equal(1, tilt.renderer.material.color.b);
		Assert.Equal(0, touch.renderer.material.color.b);
		touch.gameObject.SendMessage("OnMouseUp");
		Assert.Equal("touch", Application.levelAsked);
		vrButton.gameObject.SendMessage("OnMouseDown");
		vrButton.gameObject.SendMessage("OnMouseUp");
		// The VR button also sets playvr.vr and stores its num in rollonpress.joycontrol.
		Assert.True(playvr.vr);
		Assert.Equal(3, rollonpress.joycontrol);
		Assert.Equal("vr game", Application.levelAsked);
	}

	static void Loads(object level, Component script, string message)
	{
		// levelAsked is cleared first, so the assert sees only what this one message asked for.
		Application.levelAsked = null;
		script.gameObject.SendMessage(message);
		Assert.Equal(level, Application.levelAsked);
	}

	[Fact]
	public void NavigationLoadsTheLevelsAsked()
	{
		playvr.vr = true;
		Add<redirect>().level = "home";
		Host.SendToAll("Start");
		// The redirect loads after 3 s, not at 2.90625 s, and clears playvr.vr.
		Host.Frames(2.9f);
		Assert.Null(Application.levelAsked);
		Host.Frames(0.2f);
		Assert.Equal("home", Application.levelAsked);
		Assert.False(playvr.vr);
		back backButton = Add<back>();
		backButton.lev = "menu";
		// Back is expected to undo the pause's timeScale of 0.
		Time.timeScale = 0;
		Loads("menu", backButton, "OnMouseDown");
		Assert.Equal(1, Time.timeScale);
		playvr.vr = true;
		// While playvr.vr is set, back goes to "vr" instead of its lev.
		Loads("vr", backButton, "OnMouseDown");
		newlevel shopButton = Add<newlevel>();
		shopButton.lev = "shop";
		Loads("shop", shopButton, "OnMouseDown");
		Application.loadedLevel = 3;
		// nextlevel asks for the loaded level plus one, so 3 becomes 4.
		Loads(4, Add<nextlevel>(), "OnMouseDown");
		// Escape stays held for the rest of this test, and each Escape script acts on the message
		// sent to it.
		Input.heldKeys.Add(KeyCode.Escape);
		escapeback escape = Add<escapeback>();
		escape.lev = "title";
		Loads("title", escape, "Update");
		quit2 quitEscape = Add<quit2>();
		quitEscape.lev = "bye";
		Loads("bye", quitEscape, "Update");
		quit quitButton = Add<quit>();
		// The press alone loads nothing, and the load to "onlyquit" comes on the following
		// FixedUpdate.
		quitButton.gameObject.SendMessage("OnMouseDown");
		Loads("onlyquit", quitButton, "FixedUpdate");
		Add<onlyquit>().gameObject.SendMessage("Update");
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void GazingAtTheVrButtonFor5sTurnsVrModeOn()
	{
		gamestart.vrmode = false;
		Add<VRbutton>();
		Host.SendToAll("Start");
		// 4.9 s is 157 frames, which is 4.90625 s, and the next 7 frames pass 5 s.
		Host.Frames(4.9f);
		Assert.False(gamestart.vrmode);
		Host.Frames(0.2f);
		Assert.True(gamestart.vrmode);
	}

	[Fact]
	public void EffectsGrowShakeAndHide()
	{
		bganimate background = Add<bganimate>();
		camshake shake = Add<camshake>();
		shake.animator = shake.gameObject.AddComponent<Animator>();
		destroytim flash = Add<destroytim>();
		Host.SendToAll("Start");
		camshake.c = true;
		// After two frames (0.0625 s) the background's scale is 0.1 and the shake is on.
		Host.Frames(2f / 32);
		Assert.Equal(0.1f, background.transform.localScale.x);
		Assert.True(shake.animator.GetBool("shakeon"));
		// At 0.5625 s the shake has stopped and cleared camshake.c, while the flash is still
		// visible.
		Host.Frames(0.5f);
		Assert.False(shake.animator.GetBool("shakeon"));
		Assert.False(camshake.c);
		Assert.True(flash.gameObject.activeSelf);
		// At 1.0625 s the flash is hidden and the background has reached full scale.
		Host.Frames(0.5f);
		Assert.False(flash.gameObject.activeSelf);
		Assert.Equal(1, background.transform.localScale.x);
		// Setting gameonn.d again brings the background's scale back to 0 within two frames.
		gameonn.d = true;
		Host.Frames(2f / 32);
		Assert.Equal(0, background.transform.localScale.x);
	}

	[Fact]
	public void LevelLabelShowsTheWave()
	{
		// wave.level 3 is joined onto the label text as "3".
		wave.level = 3;
		GameObject label = Add<Levelno>().gameObject;
		Host.SendToAll("Update");
		Assert.Equal("LevelUp:3", Text(label));
	}
}
