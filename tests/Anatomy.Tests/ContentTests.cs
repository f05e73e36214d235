/*
 * Checks how part texts, images, language files and news come from the content server and are kept
 * under the data folder. ContentServer.Use arms the server, or a port where nothing answers, for
 * the next start only, so a test calls it before each start that should see that server. A restart
 * that passes Settings.DataPath reuses the same folder, which lets a test see what survives
 * without the server, what the update clears and what a new version clears. Select walks the
 * hierarchy panel down to a part and waits 20 frames for its fetch.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ContentTests
{
    /// <summary>
    /// The menu object's SkinTest holds the selected element's name and texts that the assertions
    /// read.
    /// </summary>
    static SkinTest Menu { get { return GameObject.Find("menuObject").GetComponent<SkinTest>(); } }
    /// <summary>
    /// Paths follow Settings.DataPath, so they point into whichever data folder the latest start
    /// uses.
    /// </summary>
    static string Data(string path) { return Path.Combine(Settings.DataPath, path); }

    static void Select(string system, string group, string part)
    {
        // A null group skips the group click for muscular parts listed straight under the system;
        // the trailing 20 frames let the fetch finish.
        Player.Run("click " + system + (group == null ? "" : "\nclick " + group) + "\nclick " + part + "\nframes 20");
        // Every selection is checked by the camera's target before the test goes on.
        Assert.Equal(part, Player.Camera.currentTarget.name);
    }

    [Fact]
    public void ASelectedPartBringsItsDataAndImageFromTheServerAndKeepsThem()
    {
        ContentServer.Use();
        Player.StartReady();
        Select("Skeletal System", "leg, L", "femur, L");
        Player.Run("click Data");
        Assert.True(Player.Shows("The femur is the thigh bone, the longest bone of the body."));
        Player.Run("click Image");
        // The image control is found by its texture name ending femur__L.png, and its 24 by 16
        // size is compared to two decimals.
        var image = GUI.LastFrame.First(c => c.Kind == "texture" && c.Text.EndsWith("femur__L.png"));
        Assert.Equal(24f, image.Rect.width, 2);
        Assert.Equal(16f, image.Rect.height, 2);
        Assert.Contains(GUI.LastFrame, c => c.Text.Contains("no licence restrictions"));
        // After the first fetch both the system's text file and the part's image sit in the data
        // folder.
        Assert.True(File.Exists(Data("extra_data/skeletal_valbefen.xml")));
        Assert.True(File.Exists(Data("images_skeletal/femur__L.jpg")));

        // the server goes away: the saved copies still show
        ContentServer.Use(up: false);
        // Restarting on the same folder with a dead port shows the saved image at the same size,
        // rounded.
        Player.StartMain(Settings.DataPath);
        Select("Skeletal System", "leg, L", "femur, L");
        Player.Run("click Image");
        Assert.Contains(GUI.LastFrame, c => c.Kind == "texture" && Mathf.Round(c.Rect.width) == 24f && Mathf.Round(c.Rect.height) == 16f);
        Assert.Contains(GUI.LastFrame, c => c.Text.Contains("no licence restrictions"));

        // the image's copy gone and still no server: the failed download is not kept as the image
        File.Delete(Data("images_skeletal/femur__L.jpg"));
        Player.StartMain(Settings.DataPath);
        Select("Skeletal System", "leg, L", "femur, L");
        // Only the selection happens here, with no Image tab opened, and still no file appears.
        Assert.False(File.Exists(Data("images_skeletal/femur__L.jpg")));
    }

    [Fact]
    public void APartWithoutImageOrAServerThatDoesNotAnswerYesShowsNoImage()
    {
        ContentServer.Use();
        Player.StartReady();
        Select("Skeletal System", "leg, L", "tibia, L");
        Player.Run("click Image");
        // The tibia has no image on the server, so the tab shows the placeholder text.
        Assert.True(Player.Shows("Image will be available later."));
        Player.Run("click Data");   // the Image tab widened the window to the left; the Data tab puts it back
        // 638 is the window's left edge once the Data tab has put it back.
        Assert.Equal(638f, GUI.LastFrame.First(c => c.Kind == "window").Rect.x);

        ContentServer.Use(up: false);
        // With a dead port the text falls back to NO DATA and no text file is written.
        Player.StartReady();
        Select("Skeletal System", "leg, L", "femur, L");
        Assert.Equal("NO DATA", Menu.CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT);
        Assert.False(File.Exists(Data("extra_data/skeletal_valbefen.xml")));
    }

    [Fact]
    public void TwoTextSystemsFetchFromTheFileOfTheirPart()
    {
        ContentServer.Use();
        Player.StartReady();
        Select("Muscular System", null, "Abdomen");
        Assert.Equal("Abdomen", Menu.CURRENT_SELECTED_ELEMENT);
        // Abdomen's text comes from the upper muscular file and the gluteus's from the lower one,
        // so both files exist after the two selections.
        Assert.True(File.Exists(Data("extra_data/muscular_up_valbefen.xml")));
        Select("Muscular System", null, "m. gluteus maximus, L");
        Assert.Equal("m. gluteus maximus, L", Menu.CURRENT_SELECTED_ELEMENT);
        Assert.True(File.Exists(Data("extra_data/muscular_low_valbefen.xml")));

        // The nervous system has to be loaded first; its peripheral part is read from the
        // nervousPeri file, and no nervous_valbefen file is made.
        Player.Run("click Load Nervous System\nclick Body systems\nclick Nervous System");
        Select("Nervous System", "Peripheral Nervous System", "n. pudendus, R");
        Assert.Equal("The pudendal nerve supplies the perineum.", Menu.CURRENT_SELECTED_ELEMENT_ABOUT);
        Assert.True(File.Exists(Data("extra_data/nervousPeri_valbefen.xml")));
        Assert.False(File.Exists(Data("extra_data/nervous_valbefen.xml")));
        Select("Nervous System", "Peripheral Nervous System", "n. pudendus, L");
        Assert.Equal("n. pudendus, L", Menu.CURRENT_SELECTED_ELEMENT);
    }

    [Fact]
    public void TheFirstOkAndTheUpdateButtonClearTheCachesAndFetchTheLanguages()
    {
        ContentServer.Use();
        Player.StartMain();
        // The first OK with the server up writes the served version into webversion.txt and
        // downloads the Spanish language file.
        Player.Run("click English\nclick OK");
        Assert.False(Player.Shows("Select language"));
        Assert.Equal("content-1", File.ReadAllText(Data("webversion.txt")));
        Assert.True(File.Exists(Data("spanishDinamic.xml")));

        Select("Skeletal System", "leg, L", "femur, L");
        Assert.True(File.Exists(Data("extra_data/skeletal_valbefen.xml")));
        File.Delete(Data("spanishDinamic.xml"));
        // The globe's Update clears the text and image caches and fetches the language file again,
        // which is why that file was deleted first.
        Player.Run("click Globe_texture\nclick Update\nframes 60");
        Assert.False(File.Exists(Data("extra_data/skeletal_valbefen.xml")));
        Assert.False(File.Exists(Data("images_skeletal/femur__L.jpg")));
        Assert.True(File.Exists(Data("spanishDinamic.xml")));

        // the same version at the next start: the caches stay
        File.WriteAllText(Data("extra_data/kept.xml"), "<kept/>");
        ContentServer.Use();
        Player.StartMain(Settings.DataPath);
        Player.Run("click English\nclick OK");
        Assert.True(File.Exists(Data("extra_data/kept.xml")));
        // another version: they are cleared
        File.WriteAllText(Data("webversion.txt"), "content-0");
        ContentServer.Use();
        Player.StartMain(Settings.DataPath);
        Player.Run("click English\nclick OK");
        Assert.False(File.Exists(Data("extra_data/kept.xml")));
        // no answer from the server: OK closes the dialog all the same
        Player.StartMain();
        Player.Run("click English\nclick OK");
        Assert.False(Player.Shows("Dont show this dialog again"));
    }

    [Fact]
    public void AClickInsideTheMenusWindowReachesOnlyTheWindowNotTheHierarchyRowUnderIt()
    {
        ContentServer.Use();
        Player.StartReady();
        Select("Skeletal System", "leg, L", "femur, L");
        Player.Run("click Body systems");
        Select("Muscular System", "Neck", "m. longus capitis, L");
        // Opening both tabs for the muscle runs its fetches, after which the skeletal text file
        // from the first selection is still there.
        Player.Run("click Data\nclick Image\nframes 20");
        Assert.True(File.Exists(Data("extra_data/skeletal_valbefen.xml")));
        Player.Run("click Globe_texture");
        Assert.True(Player.Shows("Change language"));
        // Clicks in the globe's window leave the muscle as the target, so they never reached the
        // hierarchy row beneath.
        Assert.Equal("m. longus capitis, L", Player.Camera.currentTarget.name);
        Player.Run("click German\nframes 90");   // the language buttons are off for three seconds
        Assert.True(Player.Shows("Daten"));
        // Aktualisieren, the German Update button, clears both caches as in English.
        Player.Run("click Aktualisieren\nframes 60");
        Assert.False(File.Exists(Data("extra_data/skeletal_valbefen.xml")));
        Assert.False(File.Exists(Data("images_skeletal/femur__L.jpg")));
    }

    [Fact]
    public void TheNewsPanelShowsTheServersNewsAndSlides()
    {
        ContentServer.Use();
        Player.StartReady();
        // The news text and its image come from the server, and the image control belongs to the
        // news owner.
        Assert.Contains(GUI.LastFrame, c => c.Kind.StartsWith("textarea") && c.Text.StartsWith("Nine body systems"));
        Assert.Contains(GUI.LastFrame, c => c.Kind == "texture" && c.Text.EndsWith("news/news.png") && c.Owner == "news");
        var back = GUI.LastFrame.First(c => c.Text == "Back");
        // Back starts off screen at a negative x; Next slides it in over 60 frames and Back slides
        // it out again.
        Assert.True(back.Rect.x < 0);
        Player.Run("click Next\nframes 60");
        Assert.True(GUI.LastFrame.First(c => c.Text == "Back").Rect.x > 0);
        Player.Run("click Back\nframes 60");
        Assert.True(GUI.LastFrame.First(c => c.Text == "Back").Rect.x < 0);
    }
}
