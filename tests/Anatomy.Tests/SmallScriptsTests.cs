/*
 * Drives the player through its small scripts and checks what each one changes in the scene, in
 * the recorded GUI frame or in the player's text output. Most tests start the main level with
 * Player.StartMain or the ready state with Player.StartReady. They then feed commands through
 * Player.Run, step frames with StandInConsole.Frames, and read the results from Player.Output,
 * GUI.LastFrame or scene objects. The page and platform in Settings are static and shared by every
 * test, so StartWith sets them for one start only. Count turns the output log into a number of
 * occurrences, which is how the tests check opened pages.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SmallScriptsTests
{
    /// <summary>The start with a page address and a platform set, as ANATOMY_PAGE and ANATOMY_PLATFORM set them.</summary>
    static void StartWith(string page, string platform = "LinuxPlayer")
    {
        // Both old values are saved before anything is set, so the finally block can put them back
        // even if the start throws. Without that, later tests would start with this test's page
        // and platform.
        string oldPage = Settings.Page, oldPlatform = Settings.Platform;
        Settings.Page = page;
        Settings.Platform = platform;
        try { Player.StartMain(); }
        finally { Settings.Page = oldPage; Settings.Platform = oldPlatform; }
    }

    /// <summary>
    /// Splitting on the text yields one more piece than there are occurrences. For example, "a X b
    /// X c" split on "X" gives three pieces, so the count is 2. Output without the text gives one
    /// piece and a count of 0.
    /// </summary>
    static int Count(string text) { return Player.Output.ToString().Split(text).Length - 1; }

    [Fact]
    public void APageAddressNamingAPartSelectsIt()
    {
        // The part name follows the "?" of the page address. "femur" selects the object named
        // "femur, L", so the expected target name carries the side suffix.
        StartWith("http://site.example/anatomy.unity3d?femur");
        Assert.Equal("femur, L", Player.Camera.currentTarget.name);
    }

    [Theory]
    [InlineData("http://site.example/anatomy.unity3d")]
    [InlineData("http://site.example/anatomy.unity3d?femur?undefined")]
    [InlineData("http://site.example/anatomy.unity3d?fem")]
    public void PageAddressesWithoutAUsableNameSelectNothing(string page)
    {
        // These addresses have no query, a second "?" segment, or a fragment that names no part.
        // Each must leave the camera on its default target "Center" and log no exception.
        StartWith(page);
        Assert.Equal("Center", Player.Camera.currentTarget.name);
        Assert.DoesNotContain("[exception]", Player.Output.ToString());
    }

    [Theory]
    [InlineData("http://other.example/anatomy.unity3d?femur", "WindowsWebPlayer", 1)]
    [InlineData("", "OSXWebPlayer", 1)]
    [InlineData("http://other.example/anatomy.unity3d", "LinuxPlayer", 0)]
    public void AWebPlayerOnAnotherAddressOpensTheVendorPage(string page, string platform, int opened)
    {
        StartWith(page, platform);
        Assert.Equal(opened, Count("[OpenURL] http://www."));
    }

    [Fact]
    public void TheFreeEditionsBannerAppearsLaterAndOpensTheStore()
    {
        Player.StartMain();
        // Rect 768,0,256,80 identifies the banner button. It must be absent right after the start
        // and present after 300 frames.
        Assert.DoesNotContain(GUI.LastFrame, c => c.Kind == "button" && c.Rect == new Rect(768, 0, 256, 80));
        StandInConsole.Frames(300);
        Assert.Contains(GUI.LastFrame, c => c.Kind == "button" && c.Rect == new Rect(768, 0, 256, 80));
        // The point 870,40 lies inside that rect (x 768 to 1024, y 0 to 80), so the click hits the
        // banner and exactly one store page is opened.
        Player.Run("clickat 870 40");
        Assert.Equal(1, Count("/store.html"));
    }

    [Fact]
    public void ParsersWriteABranchPerPartWithALangText()
    {
        Player.StartReady();
        // The circulatory system is loaded before the parsers run, and its arteries are checked in
        // their output below.
        Player.Run("click Load Circulatory System");
        // The parsers write their helper files to the current directory, so a uniquely named temp
        // directory is made current for them. The finally block restores Player.Root so later
        // tests resolve files from it again.
        string dir = Path.Combine(Path.GetTempPath(), "anatomy-parsers-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
        try
        {
            // as the editor calls a tool on an object; parser_skeleton reads Lang through reflection, parser_muscle through Evaluator.Eval
            Player.Run("send parser_skeleton GIVEMEALL\nsend parser_muscle GIVEMEALL\nsend parser_circular GIVEMEALL");
        }
        finally { Directory.SetCurrentDirectory(Player.Root); }

        string skeletal = File.ReadAllText(Path.Combine(dir, "SkeletalSystem_HELPER.txt"));
        Assert.Contains("else if (CT == \"femur, L\")", skeletal);
        // Each part gets a branch comparing CT with its name that returns a Lang member built from
        // that name. Here "femur, L" becomes femur__L, with the comma and the space each turned
        // into an underscore.
        Assert.Contains("COM_.GetComponent(typeof(Lang)).SKELETON_SYSTEM_femur__L_ABOUT;", skeletal);
        string muscular = File.ReadAllText(Path.Combine(dir, "MuscularSystem_HELPER1.txt"));
        Assert.Contains("else if (CT == \"m. digastric, L\"){return  COM_.GetComponent(typeof(Lang)).Muscular_UP_m_digastric_L;}", muscular);
        string circulatory = File.ReadAllText(Path.Combine(dir, "CardiovascularSystem_HELPER.txt"));
        Assert.Contains("else if (CT == \"Arteries, L\")", circulatory);
        // "a. axillaris, L" must appear only as an errorEXTRA line carrying its member-style name,
        // never under its own name.
        Assert.Contains("errorEXTRA in >>>>>>a_axillaris_L", circulatory);
        Assert.DoesNotContain("a. axillaris, L", circulatory);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void TheSmallScriptsDoTheirPart()
    {
        Player.StartMain();
        // overlays
        Assert.DoesNotContain(GUI.LastFrame, c => c.Text.StartsWith(" FPS: ") || c.Text.StartsWith(" data: "));
        GameObject.Find("FPS").GetComponent<FPS>().show = true;
        GameObject.Find("Debug").GetComponent<Debug>().debugActive = true;
        StandInConsole.Frames(1);
        Assert.True(Player.Shows(" FPS: 30.00"));
        // The debug line must end with the persistent data path taken from Settings.
        Assert.Contains(GUI.LastFrame, c => c.Text.StartsWith(" data: ") && c.Text.EndsWith(" persistant: " + Settings.DataPath));

        // spinners and the fader
        float spin = GameObject.Find("rotate").transform.eulerAngles.y;
        StandInConsole.Frames(30);
        // Thirty frames turn "rotate" by 3 degrees about y. "rotateINV" must then stand at 360 −
        // spin − 3, the mirror of that angle.
        Assert.Equal(spin + 3f, GameObject.Find("rotate").transform.eulerAngles.y, 2);
        Assert.Equal(360f - spin - 3f, GameObject.Find("rotateINV").transform.eulerAngles.y, 2);
        Material fading = GameObject.Find("dl").GetComponent<Renderer>().material;
        // Holding at 900,700 and then running 20 more frames must leave the fader at alpha 0.1.
        // Pressing and releasing button 1, with 20 frames after each, must bring it back to 1.
        Player.Hold(900, 700, 20);
        StandInConsole.Frames(20);   // the fade started last ends last
        Assert.Equal(0.1f, fading.color.a, 3);
        InputState.Press(1);
        StandInConsole.Frames(20);
        InputState.Release(1);
        StandInConsole.Frames(20);
        Assert.Equal(1f, fading.color.a, 3);

        // captions: MenuObjects at its object's place on the screen; LoadMenuObjects' loading size,
        // on an object of its own (the main level holds none)
        GameObject caption = GameObject.Find("MenuObjects");
        caption.GetComponent<MenuObjects>().msg = "caption";
        // Moving the caption's object onto the tibia must draw the caption at the tibia's screen
        // point, which Player.At reports as "x y".
        caption.transform.position = GameObject.Find("tibia, L").transform.position;
        StandInConsole.Frames(1);
        string[] at = Player.At("tibia, L").Split(' ');
        Assert.Contains(GUI.LastFrame, c => c.Text == "caption" && (int)c.Rect.x == int.Parse(at[0]) && (int)c.Rect.y == int.Parse(at[1]));
        // Nothing is drawn at 5,5 until a LoadMenuObjects component exists. Once one is added, it
        // draws "0" in a 200 by 200 rect there.
        Assert.DoesNotContain(GUI.LastFrame, c => c.Rect.x == 5 && c.Rect.y == 5);
        Engine.AddSceneComponent<LoadMenuObjects>(new GameObject("LoadMenuObjects"));
        StandInConsole.Frames(1);
        Assert.Contains(GUI.LastFrame, c => c.Text == "0" && c.Rect == new Rect(5, 5, 200, 200));

        // CreateCube: a hidden trigger cube at the origin
        GameObject.Find("LoadMainGameObjects").GetComponent<LoadMainGameObjects>().CreateCube();
        // CreateCube must leave an object named "Cube" whose collider is a trigger and whose
        // renderer is off.
        GameObject cube = GameObject.Find("Cube");
        Assert.True(cube.GetComponent<Collider>().isTrigger);
        Assert.False(cube.GetComponent<Renderer>().enabled);

        // ColliderReplace: a "high" object gets the mesh of the "low" object of its name
        Mesh mesh = new Mesh();
        // Three objects are built: a "low" femur carrying a mesh, a "high" femur without one, and
        // a "high" tibia with no "low" counterpart. Assert.Same then demands the very same mesh
        // instance on the high femur, while the tibia keeps null.
        foreach (var (name, tag, m) in new[] { ("femur", "low", mesh), ("femur", "high", null), ("tibia", "high", (Mesh)null) })
        {
            GameObject go = new GameObject(name) { tag = tag };
            go.AddComponent<MeshCollider>().sharedMesh = m;
        }
        GameObject.Find("ColliderReplace").GetComponent<ColliderReplace>().OnDrawGizmosSelected();
        GameObject[] high = GameObject.FindGameObjectsWithTag("high");
        Assert.Same(mesh, high.First(g => g.name == "femur").GetComponent<MeshCollider>().sharedMesh);
        Assert.Null(high.First(g => g.name == "tibia").GetComponent<MeshCollider>().sharedMesh);

        // Selected: the about texts of a handle
        Lang lang = GameObject.Find("MultiLang").GetComponent<Lang>();
        // The handle "Head" must yield the frontal bone's texts. The NotEmpty check keeps the
        // Latin equality from passing on two empty values.
        Selected.HANDLE_2 = "Head";
        Selected.GETDATA_FOR_ABOUT();
        Assert.Equal(lang.SKELETON_SYSTEM_os_frontale_ABOUT, Selected.SELECTED);
        Assert.Equal(lang.SKELETON_SYSTEM_os_frontale, Selected.SELECTED_LATIN);
        Assert.NotEmpty(Selected.SELECTED_LATIN);
    }

    [Fact]
    public void ATouchDragsTheMenuListAndAFlickGlidesOn()
    {
        Player.StartReady();
        SkinTest menu = GameObject.Find("menuObject").GetComponent<SkinTest>();
        var at = new Vector2(1000, 400);
        float dragged = 0;
        // The list is dragged with a Began and then a Moved touch, each with a 40-pixel delta.
        // Because dragged is recomputed before each step, after the loop it must equal the
        // position just before the last step plus 40.
        foreach (var phase in new[] { TouchPhase.Began, TouchPhase.Moved })
        {
            dragged = menu.scrollPosition.y + 40;
            InputState.Touches = new[] { new Touch { position = at, deltaPosition = new Vector2(0, 40), deltaTime = 0.1f, phase = phase } };
            Engine.Step();
        }
        Assert.Equal(dragged, menu.scrollPosition.y);
        // An Ended touch releases the drag. With no touches left, the list must keep gliding more
        // than 100 beyond the drag within 100 frames, then stay still for 10 more frames.
        InputState.Touches = new[] { new Touch { position = at, deltaPosition = new Vector2(0, 40), deltaTime = 0.1f, phase = TouchPhase.Ended } };
        Engine.Step();
        InputState.Touches = new Touch[0];
        StandInConsole.Frames(100);
        Assert.True(menu.scrollPosition.y > dragged + 100);
        float glided = menu.scrollPosition.y;
        StandInConsole.Frames(10);
        Assert.Equal(glided, menu.scrollPosition.y);
    }

    [Fact]
    public void TheSocialButtonsOfTheAboutTabOpenTheirPages()
    {
        Player.StartReady();
        // The three icons each open a page containing "/ExampleApp", so the expected count is 3.
        Player.Run("click About\nclick FACEicon\nclick TWITicon\nclick YOUTicon");
        Assert.Equal(3, Count("/ExampleApp"));
    }

    [Fact]
    public void TheBottomButtonsShowTooltipsAndExitOrGoFullScreen()
    {
        Player.StartMain();
        // Hovering 110,748 for 40 frames must show the "Reset view (R)" tooltip as a label at x
        // 122.
        Player.Run("mouse 110 748\nframes 40");
        Assert.Contains(GUI.LastFrame, c => c.Kind == "label" && c.Text == "Reset view (R)" && c.Rect.x == 122);
        Player.Run("clickat 20 748");   // the left part of Exit, clear of the slide button
        Assert.True(Engine.QuitRequested);

        // Fullscreen is checked on a web player platform. Two clicks must switch Screen.fullScreen
        // on and then off again.
        StartWith("", "WindowsWebPlayer");
        Player.Run("click Toggle Fullscreen (F)");
        Assert.True(Screen.fullScreen);
        Player.Run("click Toggle Fullscreen (F)");
        Assert.False(Screen.fullScreen);
    }
}
