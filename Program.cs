/*
 * The start: the host's part, as Unity would do it from the scenes. It builds the splash scene,
 * registers the builder of the main level that the splash loads (every object that the scripts look up, their
 * components and the Inspector values the code needs), then hands the screen, mouse and keyboard
 * to the stand-in console: commands from standard input, or from the file named on the command line.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;

public static class Program
{
	static readonly string[] Languages = { "english", "spanish", "italian", "latin", "chinese", "german", "french", "russian" };

	static string Setting(string name, string fallback)
	{
		string value = Environment.GetEnvironmentVariable(name);
		return string.IsNullOrEmpty(value) ? fallback : value;
	}

	public static string ServerAddress { get { return Setting("ANATOMY_SERVER", "http://127.0.0.1:8000/"); } }
	public static string AssetsPath { get { return Setting("ANATOMY_ASSETS", "Assets"); } }

	public static int Main(string[] args)
	{
		Start();
		using (TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In)
			StandInConsole.Run(input, Console.Out);
		return 0;
	}

	/// <summary>A fresh player with the splash scene loaded and the main level registered.</summary>
	public static void Start()
	{
		Engine.Reset();
		Engine.RegisterLevel("Splash", BuildSplash);
		Engine.RegisterLevel("Brivirel", BuildMainLevel);
		StandInConsole.SceneInfo = CameraInfo;
		Engine.LoadLevel("Splash");
	}

	static T Add<T>(GameObject go) where T : Component
	{
		return Engine.AddSceneComponent<T>(go);
	}

	static GameObject Make(string name, string tag = "Untagged", Transform parent = null)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		if (parent != null) go.transform.parent = parent;
		return go;
	}

	// The splash: the camera turns five floating cubes while the progress text fills.
	static void BuildSplash()
	{
		GameObject cam = Make("Main Camera", "MainCamera");
		cam.transform.position = new Vector3(0f, 0f, -7f);
		Add<Camera>(cam);
		Add<MoveObject>(cam);
		InitialScreenCameraScript splash = Add<InitialScreenCameraScript>(cam);
		splash.textMeshProgress = Add<TextMesh>(Make("Progress"));
		Transform[] cubes = new Transform[5];
		for (int i = 0; i < 5; i++)
		{
			cubes[i] = GameObject.CreatePrimitive(PrimitiveType.Cube).transform;
			cubes[i].name = "cube" + (i + 1);
			cubes[i].position = new Vector3(-2f + i, 0f, 0f);
		}
		splash.cube1 = cubes[0]; splash.cube2 = cubes[1]; splash.cube3 = cubes[2]; splash.cube4 = cubes[3]; splash.cube5 = cubes[4];
	}

	static TextAsset Asset(string path)
	{
		string full = Path.Combine(AssetsPath, path);
		return new TextAsset(Path.GetFileNameWithoutExtension(path), File.Exists(full) ? File.ReadAllBytes(full) : new byte[0]);
	}

	// The main level: every object that the scripts look up, with its components and the values
	// that the Inspector held.
	static void BuildMainLevel()
	{
		GameObject root = Make("ROOT");
		Make("Mover");
		// the "nothing selected" target: the whole body, out of the mouse's way
		GameObject center = Make("Center", "dummy");
		center.layer = LayerMask.NameToLayer("Ignore Raycast");
		Add<BoxCollider>(center).size = new Vector3(0.8f, 2f, 0.4f);
		Add<MeshRenderer>(center).enabled = false;

		GameObject net = Make("NET");
		GameObject menu = Make("menuObject");
		GameObject multiLang = Make("MultiLang");

		GameObject scene = Make("sceneControl2", "sceneControl");
		sceneControl control = Add<sceneControl>(scene);
		control.START_TRANSFORM = root.transform;
		control.inFreeware = true;
		control.enableHighlighting = true;
		control.inStandalone = Application.platform != RuntimePlatform.WindowsWebPlayer && Application.platform != RuntimePlatform.OSXWebPlayer;
		GameObject cam = Make("MainCamera", "MainCamera");
		Add<Camera>(cam);
		Add<MainCamera>(cam).currentTarget = center.transform;
		Add<GUIControl>(cam);
		Add<LabelControl>(cam);
		Add<RenderBB>(cam);
		Add<GUIPlanes>(cam).sceneControl = control;
		foreach (Type decoder in new[] {
			typeof(DECODER_SKELETAL), typeof(DECODER_MUSCULAR), typeof(DECODER_NERVOUS), typeof(DECODER_RESPIRATORY), typeof(DECODER_CARDIOVASCULAR),
			typeof(DECODER_UNINARY), typeof(DECODER_REPRODUCTIVE), typeof(DECODER_DIGESTIVE), typeof(DECODER_ENDOCRINE) })
		{
			Component c = Engine.AddSceneComponent(cam, decoder);
			decoder.GetField("COM_").SetValue(c, multiLang);
			decoder.GetField("MENU").SetValue(c, menu);
			decoder.GetField("NET_").SetValue(c, net);
		}
		Add<DECODER_SKELETAL__>(cam); Add<DECODER_MUSCULAR__>(cam); Add<DECODER_NERVOUS__>(cam); Add<DECODER_RESPIRATORY__>(cam);
		Add<DECODER_CARDIOVASCULAR__>(cam); Add<DECODER_UNINARY__>(cam); Add<DECODER_REPRODUCTIVE__>(cam); Add<DECODER_DIGESTIVE__>(cam);
		Add<DECODER_ENDOCRINE__>(cam);

		// the app's name and domains that the scene held are not known: no page matches them
		ProtectionSystemScript protection = Add<ProtectionSystemScript>(scene);
		protection.appName = protection.absoluteDomainName = protection.relativeDomainName = null;
		Add<AppParametersScript>(scene);

		Add<GUIStyles>(Make("GUIStyles"));

		Lang lang = Add<Lang>(multiLang);
		lang.english = Asset("Languages/english.xml"); lang.spanish = Asset("Languages/spanish.xml");
		lang.italian = Asset("Languages/italian.xml"); lang.latin = Asset("Languages/latin.xml");
		lang.chinese = Asset("Languages/chinese.xml"); lang.german = Asset("Languages/german.xml");
		lang.french = Asset("Languages/french.xml"); lang.russian = Asset("Languages/russian.xml");
		lang.testInternetConnection = ServerAddress + "text.txt";
		lang.GET_LANG("english"); // the texts the scene was saved with
		Main_Lang_script main = Add<Main_Lang_script>(multiLang);
		main.MAIN = multiLang.transform;
		main.multiLangMAIN = Asset("multiLang.xml");
		Add<active_lang>(multiLang).LABEL = lang;

		SkinTest skin = Add<SkinTest>(menu);
		skin.SC = scene;
		skin.LABEL = lang;
		skin.rowSize = new Vector2(380f, 10f); // the touch list's rows
		// the social icons are art that does not exist: blank placeholders of an icon's size
		skin.FACEicon = new Texture2D(64, 64) { name = "FACEicon" };
		skin.TWITicon = new Texture2D(64, 64) { name = "TWITicon" };
		skin.YOUTicon = new Texture2D(64, 64) { name = "YOUTicon" };

		webconnector web = Add<webconnector>(net);
		web.SERVER_ADDRESS = ServerAddress;
		foreach (Type extra in new[] {
			typeof(public_extra_data_Skeletal), typeof(public_extra_data_Muscular_up), typeof(public_extra_data_Muscular_low),
			typeof(public_extra_data_Nervous), typeof(public_extra_data_NervousPeri), typeof(public_extra_data_Respiratory),
			typeof(public_extra_data_Cardiovascular), typeof(public_extra_data_Cardiovascular2), typeof(public_extra_data_Uninary),
			typeof(public_extra_data_Reproductive), typeof(public_extra_data_Digestive), typeof(public_extra_data_Endocrine) })
		{
			Component c = Engine.AddSceneComponent(net, extra);
			extra.GetField("WEB_CONNECTOR").SetValue(c, web);
			extra.GetField("MENU").SetValue(c, menu);
			extra.GetField("CAM").SetValue(c, cam);
		}
		Add<news>(net);

		TrackingControl tracking = Add<TrackingControl>(Make("TrackingControl"));
		string[,] systems = {
			{ "Skeletal System", "skeletalSystem" }, { "Muscular System", "muscularSystem" }, { "Nervous System", "nervousSystem" },
			{ "Respiratory System", "respiratorySystem" }, { "Cirkulatory System", "cirkulatorySystem" }, { "Urinary System", "urinarySystem" },
			{ "Reproductive System", "reproductiveSystem" }, { "Digestive System", "digestiveSystem" }, { "Endocrine System", "endocrineSystem" } };
		tracking.Systems = new objectData[9];
		for (int i = 0; i < 9; i++)
			tracking.Systems[i] = new objectData { name = systems[i, 0], tag = systems[i, 1], radius = 3f };

		Add<GUIMessage>(Make("GUIMessage"));
		LoadSystemsScript loadSystems = Add<LoadSystemsScript>(Make("LoadSystems"));
		loadSystems.SKELETAL_SYSTEM_LABEL_ENGLISH = "Skeletal System";
		loadSystems.LABEL = lang;
		QuizScript quiz = Add<QuizScript>(Make("Quiz"));
		quiz.Root = root.transform;
		quiz.Mover = GameObject.Find("Mover").transform;
		Add<HelpSystemScript>(Make("GUIHelpSystem"));
		Add<GUIPlanesTxt>(Make("GUIPlanesTxt"));
		Add<OptionsScript>(Make("GUIOptions"));
		Add<Materials>(Make("Materials"));

		// the see-through capsule rides on the camera, reaching towards its target
		GameObject capsule = Make("ColliderObject", "Untagged", cam.transform);
		capsule.layer = LayerMask.NameToLayer("Ignore Raycast");
		CapsuleCollider capsuleCollider = Add<CapsuleCollider>(capsule);
		capsuleCollider.radius = 0.03f;
		Add<ColliderObject>(capsule).camScript = cam.GetComponent<MainCamera>();

		GameObject hover = Make("LineRenderCamera");
		Add<Camera>(hover);
		Add<RenderHoverLabel>(hover);
		GameObject label = Make("LineRenderCamera2");
		Add<Camera>(label);
		Add<RenderLabel>(label);

		GUIBanner banner = Add<GUIBanner>(Make("GUIBanner"));
		banner.showBanner = true;
		banner.BannerAppearTime = 10;
		Add<FPS>(Make("FPS"));
		Add<Debug>(Make("Debug"));
		Add<LineRender>(Make("LineRender"));
		Add<GUIObjectData>(Make("GUIObjectData"));
		Add<RenderMicroLabels>(Make("RenderMicroLabels"));
		Add<MenuObjects>(Make("MenuObjects"));
		Add<LoadMainGameObjects>(Make("LoadMainGameObjects"));
		Add<rotate>(Make("rotate"));
		Add<rotateINV>(Make("rotateINV"));
		// dl fades its own object; it stands out of the mouse's way
		GameObject fading = Make("dl");
		fading.layer = LayerMask.NameToLayer("Ignore Raycast");
		fading.transform.position = new Vector3(0f, 5f, 0f);
		Add<MeshRenderer>(fading);
		Add<BoxCollider>(fading);
		Add<dl>(fading);
		Add<ColliderReplace>(Make("ColliderReplace"));
		Add<Selected>(Make("Selected")).LABEL = lang;
		// each parser on its own object, so that the editor's GIVEMEALL (the console's send) reaches one alone
		foreach (Type parser in new[] {
			typeof(parser_skeleton), typeof(parser_muscle), typeof(parser_nervous), typeof(parser_respiratory), typeof(parser_circular),
			typeof(parser_urinal), typeof(parser_reproductive), typeof(parser_digestive), typeof(parser_endocrine) })
			Engine.AddSceneComponent(Make(parser.Name), parser);

		// The skeletal and the muscular systems are part of the main level.
		Engine.BuildLevel("Skeletal System");
		Engine.BuildLevel("Muscle System");
		GameObject.Find("Skeletal System").transform.parent = root.transform;
		GameObject.Find("Muscular System").transform.parent = root.transform;
	}

	// The camera's state, for the console's "scene" command.
	static string CameraInfo()
	{
		GameObject cam = GameObject.Find("MainCamera");
		MainCamera script = cam == null ? null : cam.GetComponent<MainCamera>();
		if (script == null) return "";
		return "camera target " + script.currentTarget.name + " distance " + script.distance.ToString("F2")
			+ " x " + script.GetXRot().ToString("F0") + " y " + script.GetYRot().ToString("F0");
	}
}
