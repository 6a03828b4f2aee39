// The scene builders of the Player example: each creates the objects and components that the game's scene
// file would hold, sets the fields an inspector would, and wires each button to the method it calls.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using WellaZo;

public static class Scenes
{
    /// <summary>
    /// Each name maps to a builder delegate. "BaloonReset" builds a single empty object, while the
    /// other builders add scripts and fill in their fields below.
    /// </summary>
    public static void Register()
    {
        Engine.RegisterScene("Loading", () => Obj<LoadingScriptStart>("Loading"));
        Engine.RegisterScene("Sahne", Sahne);
        Engine.RegisterScene("eShop", EShop);
        Engine.RegisterScene("Jail", Jail);
        Engine.RegisterScene("StartOver", () => Obj<StartOver>("StartOver"));
        Engine.RegisterScene("BaloonReset", () => new GameObject("BaloonReset"));
    }

    /// <summary>
    /// Creates an object with the given component types and parents it only when a parent is
    /// passed, so null leaves it at the scene root.
    /// </summary>
    static GameObject Make(string name, Transform parent = null, params Type[] types)
    {
        var go = new GameObject(name, types);
        if (parent != null) go.transform.SetParent(parent);
        return go;
    }

    static T Obj<T>(string name, Transform parent = null) where T : Component
    {
        return Make(name, parent, typeof(T)).GetComponent<T>();
    }

    /// <summary>Fills each still-empty public field of a UI, GameObject, Transform, audio or effect type with a
    /// new child named after the field.</summary>
    static T Fill<T>(T c) where T : Component
    {
        // Fields already set are skipped, so a builder can assign the fields it needs before
        // calling Fill (as it does for packs and jail) and Fill adds only the rest. Fields of
        // other types, such as numbers, strings or script references, are left as they are.
        foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type t = f.FieldType;
            if (f.GetValue(c) != null) continue;
            // Each new object becomes a child of the component's own object and takes the field's
            // name, which is the name "show" prints.
            if (t == typeof(GameObject)) f.SetValue(c, Make(f.Name, c.transform));
            else if (t == typeof(Transform)) f.SetValue(c, Make(f.Name, c.transform).transform);
            else if (t == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
            else if (typeof(Graphic).IsAssignableFrom(t) || typeof(Selectable).IsAssignableFrom(t) || t == typeof(Animator)
                     || t == typeof(AudioSource)) f.SetValue(c, Make(f.Name, c.transform, t).GetComponent(t));
        }
        return c;
    }

    static Button Btn(string name, Transform parent, UnityAction onClick)
    {
        // The button sits on its own new child, and the listener is what the "click" command
        // triggers.
        var b = Obj<Button>(name, parent);
        b.onClick.AddListener(onClick);
        return b;
    }

    static GameObject Hidden(GameObject go)
    {
        // Returns the same object, so a call can deactivate an object and pass it on in one
        // expression, as in Hidden(side._nameGetArea).transform.
        go.SetActive(false);
        return go;
    }

    static void Shared()
    {
        // Sahne and EShop both call this, so each of those scenes builds its own SoundManager and
        // infoManager.
        Fill(Obj<SoundManager>("SoundManager"));
        var info = Fill(Obj<infoManager>("infoManager"));
        // Runs after Fill has created both children; moving the text under the box makes the text
        // hide and show along with the box.
        info._infotext.transform.SetParent(info._infobox.transform);
    }

    static void Sahne()
    {
        // Settings first: its Start applies the saved language before the other labels are written.
        var settings = Make("Settings", null, typeof(MenuSettings));
        // MenuSettings is added through Make and then filled, rather than through Obj, so the
        // object itself is kept for parenting the label, button and reset children.
        var menu = Fill(settings.GetComponent<MenuSettings>());
        Fill(Obj<SahneLvlCeviriler>("Labels", settings.transform));
        Btn("ReSahne", settings.transform, menu.ReSahne);
        Btn("RateUs", settings.transform, menu.RateUs);
        var reset = Fill(Obj<ResetGame>("Reset", settings.transform));
        // areusure exists only after the Fill above. Hiding it also keeps the Yes and No buttons
        // placed under it inactive until something activates it.
        Hidden(reset.areusure);
        Btn("AreYouSure", reset.transform, reset.AreYouSure);
        Btn("Yes", reset.areusure.transform, reset.ResetGameBut);
        Btn("No", reset.areusure.transform, reset.No);

        var top = Make("TopCanvasStatic", null, typeof(LeftCanvasAreaStas), typeof(MiningManager));
        var side = Fill(top.GetComponent<LeftCanvasAreaStas>());
        // Whatever component _name holds, a Button is added to its object, so tapping the name
        // calls NameGet.
        side._name.gameObject.AddComponent<Button>().onClick.AddListener(side.NameGet);
        Btn("Shop", top.transform, side.Shopagotur);
        var name = Fill(Obj<NameSettingS>("NameSetting", Hidden(side._nameGetArea).transform));
        name._setname.onClick.AddListener(name.SetName);
        // The dropdown's new value is ignored; Languager is called with no argument.
        name._language.onValueChanged.AddListener(v => name.Languager());

        Shared();
        // Six scripts share this one object, which is also the object handed to
        // OfflineinvestEarnings further down.
        var gm = Make("GameManager", null, typeof(GameManager), typeof(GunveSaat), typeof(investSystem), typeof(TimeSave), typeof(HackerChecker), typeof(CharacterChooser));
        Fill(Obj<SoloFan>("SoloFan"));
        var update = Fill(Obj<GuncellemeProblemiSil>("Guncelleme"));
        // Gets the same object as the side panel's name area, not a copy.
        update._isimyeri = side._nameGetArea;
        Btn("ButtonOkay", update._guncellemeui.transform, update.ButtonOkay);

        // The bitcoin room.
        var room = Make("BitcoinRoom");
        var machines = Make("Makineler", room.transform);
        var packs = Make("Buy", room.transform, typeof(Button), typeof(MiningPacks)).GetComponent<MiningPacks>();
        packs.Ucreti = 500;
        packs._manager = top.GetComponent<MiningManager>();
        packs.Makineler = machines;
        // Sets _machine1img through _machine7img by name, each to an empty child of Makineler: for
        // i = 3 the field is "_machine3img" and the object "Machine3". These are assigned before
        // Fill(packs), which therefore leaves them alone.
        for (int i = 1; i <= 7; i++) typeof(MiningPacks).GetField("_machine" + i + "img").SetValue(packs, Make("Machine" + i, machines.transform));
        var upgrade = Fill(Obj<UpgradeBtc>("UpgradePage", room.transform));
        Btn("Upgrade", upgrade.transform, upgrade.ButtonUpg);
        Hidden(upgrade.UpgEff);
        // The upgrade page is hidden and stored on packs; the UpgradeButton then calls UpgradeAc.
        packs._upgsayfasi = Hidden(upgrade.gameObject);
        packs._upgbuttonu = Btn("UpgradeButton", room.transform, packs.UpgradeAc).gameObject;
        Fill(packs);
        Btn("MachinesButton", room.transform, packs.Makineleriac);
        Fill(Obj<MiningBar>("MiningBar", room.transform));
        Fill(Obj<MiningLanguage>("MiningLanguage", room.transform));

        // Investments and the valley.
        var invest = Make("Invest");
        var packages = Obj<investPackages>("Packages", invest.transform);
        // invs1 to invs28 are set through reflection to hidden children named after each field.
        for (int i = 1; i <= 28; i++) typeof(investPackages).GetField("invs" + i).SetValue(packages, Hidden(Make("invs" + i, packages.transform)));
        // Each creator gets a single child named "Baslik"; none of its fields are set.
        Make("Baslik", Obj<YatirimKazancCreator>("YatirimKazanc", invest.transform).transform);
        Make("Baslik", Obj<OfisKazancCreator>("OfisKazanc", invest.transform).transform);

        var locked = Fill(Obj<LockedAreaFreelancer>("LockedFreelancer"));
        locked.LockedNumber = 1;
        locked.KatDeger = 1f;
        Btn("Finnish", locked.transform, locked.FinnishButton);

        // The llama gift.
        var reward = Obj<DailyRewardController>("DailyReward");
        reward.minRewardValue = 1000;
        reward.maxRewardValue = 3000;
        var lama = Make("LamaPanel", null, typeof(Animator), typeof(RewardUiController));
        var lamaUi = Fill(lama.GetComponent<RewardUiController>());
        Btn("Tap", lama.transform, lamaUi.lamaclicker);
        Btn("Close", lama.transform, lamaUi.Close);
        // The root-level Lama button activates the panel through the captured lama variable; the
        // panel itself is hidden only on the next line, so it starts inactive.
        Btn("Lama", null, () => lama.SetActive(true));
        Hidden(lama);

        var camera = Make("MainCamera", null, typeof(AnalogGlitch), typeof(DigitalGlitch), typeof(HackEffects));
        var effects = Fill(camera.GetComponent<HackEffects>());
        // Fill does not create glitch components, so these fields are pointed at the camera's own
        // components here.
        effects._analog = camera.GetComponent<AnalogGlitch>();
        effects._digital = camera.GetComponent<DigitalGlitch>();
        effects._analog.enabled = effects._digital.enabled = false;
        effects._HackUi = Hidden(Make("HackUi"));

        // App creation: platform, category and icon toggles.
        var app = Fill(Obj<CreateApplication>("CreateApp"));
        var platforms = Make("Platforms", app.transform);
        var categories = Make("Categories", app.transform);
        // Six toggles: the first three go under Platforms with platform true, the last three under
        // Categories with category true, so each toggle has exactly one flag set. For example,
        // "PC" costs 3000 and "Puzzle" 300.
        foreach (var (choice, cost, platform) in new[] { ("Android", 1000, true), ("iOS", 2000, true), ("PC", 3000, true),
                                                         ("Action", 500, false), ("Puzzle", 300, false), ("Strategy", 800, false) })
        {
            var t = Make(choice, (platform ? platforms : categories).transform, typeof(Toggle), typeof(AppCreateTurToogle)).GetComponent<AppCreateTurToogle>();
            t.platform = platform;
            t.category = !platform;
            t.PlatformOrCategory = choice;
            t.Maliyeti = cost;
        }
        var icons = Make("Icons", app.transform);
        // The icon toggles get no field values.
        for (int i = 1; i <= 4; i++) Make("Icon" + i, icons.transform, typeof(Toggle), typeof(AppCreateiconToggle));

        // The first-run guides.
        var guide = Obj<GuidesScript>("Guide");
        var panels = Make("Panels", guide.transform);
        for (int i = 1; i <= 9; i++)
        {
            // Guide1 to Guide9 are hidden panels stored in the GuidesScript fields of the same
            // name. Panels 1 to 8 get a Next button and panel 9 a Finnish button.
            var panel = Hidden(Make("Guide" + i, panels.transform, typeof(SelfGuide1_9)));
            typeof(GuidesScript).GetField("Guide" + i).SetValue(guide, panel);
            if (i < 9) Btn("Next", panel.transform, guide.NextButton); else Btn("Finnish", panel.transform, guide.Finnish);
        }
        // Fill runs after the loop, so it skips Guide1 to Guide9 and creates only the remaining
        // fields.
        Fill(guide);
        var guidesTop = Obj<GuidesTop>("GuidesTop");
        Make("Arrow", guidesTop.transform);
        for (int i = 8; i <= 12; i++)
            typeof(GuidesTop).GetField("normalguide" + i).SetValue(guidesTop, Make("Text", Hidden(Make("Guide" + i, guidesTop.transform)).transform, typeof(Text)).GetComponent<Text>());
        Fill(guidesTop);

        // The map: ten pins, the coupons and the balloon guide.
        var map = Make("Map");
        Fill(Obj<MapUiLang>("MapUiLang", map.transform));
        var pins = Make("Pins", map.transform);
        // Ten pins, Pin0 to Pin9. Each has a disabled Animator child, a hidden Star and a Button
        // wired to its own NewLocation; only Pin9, the last one, has no Route image.
        for (int i = 0; i < 10; i++)
        {
            var pin = Make("Pin" + i, pins.transform, typeof(Button), typeof(PinsMap)).GetComponent<PinsMap>();
            Make("Anim", pin.transform, typeof(Animator)).GetComponent<Animator>().enabled = false;
            pin.star = Hidden(Make("Star", pin.transform));
            if (i != 9) Make("Route", pin.transform, typeof(Image));
            // _btn is the pin's own Button, the same one the listener is added to.
            pin._btn = pin.GetComponent<Button>();
            pin._btn.onClick.AddListener(pin.NewLocation);
        }
        var coupons = Make("Coupons", map.transform, typeof(Animator), typeof(TotalCouponsText)).GetComponent<TotalCouponsText>();
        coupons.GetComponent<Animator>().enabled = false;
        // Fill returns coupons, so the _preview it has just created can be hidden in the same
        // expression.
        Hidden(Fill(coupons)._preview);
        Btn("OpenPreview", coupons.transform, coupons.OpenPreview);
        Fill(Obj<MapBaloonGuideUi>("BaloonGuide", map.transform));

        // The room: themes, music box, background particles, robot, mail header and skills.
        var themes = Fill(Obj<ThemeCheck>("Room"));
        // BasicTheme and HallowenTheme exist only after Fill on ThemeCheck above, so the music box
        // and the Halloween objects have to be built after it.
        var musicBox = Make("MusicBox", themes.BasicTheme.transform, typeof(Image), typeof(MuzikKutusuScript)).GetComponent<MuzikKutusuScript>();
        // The music box's own Image is assigned before Fill, so Fill keeps it.
        musicBox._muzikkutusu = musicBox.GetComponent<Image>();
        Hidden(Fill(musicBox)._musicboxUi);
        Btn("OpenMusicBox", musicBox.transform, musicBox.OpenMusicBox);
        var halloween = Fill(Obj<HalloweenControls>("Halloween", themes.HallowenTheme.transform));
        Hidden(halloween._supurge);
        Hidden(halloween._kazan);
        Make("Particles", themes.transform, typeof(ParticleSystem), typeof(ParticleBackground));
        Make("Robot", themes.transform, typeof(Animator), typeof(RobotCalistir));
        Fill(Make("MailHeader", null, typeof(Text), typeof(isBaslikUi)).GetComponent<isBaslikUi>());
        Fill(Obj<ActiveSkillsText>("Skills"));

        // Offline earnings and the highscores (the list before its controller, which fills it).
        var offlineBtc = Fill(Obj<OfflineBtcEarnings>("OfflineBtc"));
        Hidden(offlineBtc._collectarea);
        // Runs after Fill so both objects exist; _parasi then hides along with the collect area.
        offlineBtc._parasi.transform.SetParent(offlineBtc._collectarea.transform);
        Btn("Collect", offlineBtc._collectarea.transform, offlineBtc.Collectit);
        var offlineInvest = Fill(Obj<OfflineinvestEarnings>("OfflineInvest"));
        Hidden(offlineInvest._collectarea);
        // This is the GameManager object built earlier, not a new one.
        offlineInvest._gamemanager = gm;
        Fill(Obj<Scrolllist>("Leaderboard"));
        // Hides the _NoConnection object that Fill has just created.
        Hidden(Fill(Obj<HSController>("HSController"))._NoConnection);
    }

    /// <summary>
    /// Each scene is built on its own, so EShop calls Shared again. The four tabs are made before
    /// Fill, which supplies the ShopPage1 to ShopPage4 used below.
    /// </summary>
    static void EShop()
    {
        Shared();
        var shop = Obj<MarketSelections>("Shop");
        for (int i = 1; i <= 4; i++) Make("Tab" + i, shop.transform, typeof(Button), typeof(Animator), typeof(ShopTopMenuitem));
        Fill(shop);
        var skins = Make("Skins", shop.ShopPage1.transform);
        for (int i = 0; i <= 4; i++)
        {
            var skin = Make("Skin" + i, skins.transform, typeof(Button), typeof(SkinShop)).GetComponent<SkinShop>();
            skin.SkinCharNum = i;
            skin.fiyat = 100 * i;
            // The cast lets the conditional choose between two method groups. Skin 0 costs 0 and
            // calls CharBasic; skins 1 to 4 cost 100 to 400 and call Char1Buy.
            Fill(skin).GetComponent<Button>().onClick.AddListener(i == 0 ? (UnityAction)skin.CharBasic : skin.Char1Buy);
        }
        var time = Fill(Obj<ShopTimePacks>("TimePack", shop.ShopPage2.transform));
        Btn("Buy", time.transform, time.UpgradeTime);
        var gun = Fill(Obj<GunUpgrade>("GunUpgrade", shop.ShopPage2.transform));
        gun.baslangicucreti = 100;
        // The Upgrade button sits inside the hidden OpenUpg object, while the Open button beside
        // it calls OpenNow.
        Btn("Upgrade", Hidden(gun.OpenUpg).transform, gun.DayUpgrade);
        Btn("Open", gun.transform, gun.OpenNow);
        Make("GunX", shop.ShopPage2.transform, typeof(Text), typeof(GunXText));
        var mail = Fill(Obj<MailBoosterSatinAl>("MailBooster", shop.ShopPage3.transform));
        Hidden(mail._boostertimer);
        Btn("Buy", mail.transform, mail.SatinAlMailBooster);
        Fill(Obj<ThemeSellChecker>("Themes", shop.ShopPage4.transform));
        // Back reloads the main scene through Application.LoadLevel.
        Btn("Back", null, () => Application.LoadLevel("Sahne"));
    }

    static void Jail()
    {
        var jail = Obj<JailClicker>("Jail");
        // _player and _anim are assigned before Fill, so Fill keeps them and creates only the
        // other fields, including _contract, which the Accept and Disaggre buttons below need.
        jail._player = Make("_player", jail.transform);
        jail._anim = Make("Body", jail._player.transform, typeof(Animator)).GetComponent<Animator>();
        Fill(jail);
        Btn("Click", jail.transform, jail.JailClick);
        Btn("Accept", jail._contract.transform, jail.Accept);
        Btn("Disaggre", jail._contract.transform, jail.Disaggre);
    }
}
