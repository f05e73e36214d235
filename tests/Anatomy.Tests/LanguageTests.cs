/*
 * Checks the first-run language dialog, the marker folder that keeps it away, and where language
 * texts come from. The first test restarts on the same data folder to see the choice last and then
 * be undone. The second writes a downloaded Spanish file into a fresh data folder before the
 * start, and the third points ANATOMY_ASSETS at a copy of the shipped language files with its own
 * multiLang.xml.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class LanguageTests
{
    static SkinTest Menu { get { return GameObject.Find("menuObject").GetComponent<SkinTest>(); } }

    [Fact]
    public void TheFirstRunDialogSetsTheLanguageAndCanStayAway()
    {
        Player.StartMain();
        Player.Run("click Spanish");
        Assert.True(Player.Shows("Sistema esquelético"));
        Assert.True(Player.Shows("Buscar"));     // the panel's Search button
        Assert.True(Player.Shows("Selected language : spanish"));

        Player.Run("click Dont show this dialog again");
        // The choice is kept as an ActiveSpanish folder in the data folder, and a restart on that
        // folder skips the dialog and stays in Spanish.
        Assert.True(Directory.Exists(Path.Combine(Settings.DataPath, "ActiveSpanish")));
        Assert.False(Player.Shows("Select language"));

        Player.StartMain(Settings.DataPath);
        Assert.False(Player.Shows("Select language"));
        Assert.True(Player.Shows("Sistema esquelético"));

        // Settings → "Ask me every time" brings the dialog back at the next start
        Player.Run("click Globe_texture\nclick Preguntarme siempre");
        // The marker folder is removed, and its absence is what brings the dialog back.
        Assert.False(Directory.Exists(Path.Combine(Settings.DataPath, "ActiveSpanish")));
        Player.StartMain(Settings.DataPath);
        Assert.True(Player.Shows("Select language"));
    }

    [Fact]
    public void ADownloadedLanguageFileComesBeforeTheShippedOneAndTheSettingsTabRefreshesTheSelection()
    {
        string data = Path.Combine(Path.GetTempPath(), "anatomy-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        // The file renames the femur and the English button in Spanish; both texts show after the
        // switch, so this file is read instead of the shipped Spanish texts.
        File.WriteAllText(Path.Combine(data, "spanishDinamic.xml"),
            "<spanish><SKELETON_SYSTEM_femur__L>fémur, izquierdo</SKELETON_SYSTEM_femur__L><settings_main_english_BTN>Inglés</settings_main_english_BTN></spanish>");
        Player.StartMain(data);
        Player.Run("click English\nclick Dont show this dialog again\nclick Skeletal System\nclick leg, L\nclick femur, L");
        Assert.Equal("femur, L", Menu.CURRENT_SELECTED_ELEMENT);

        // Switching language from the globe translates the element already selected, once 60
        // frames have passed.
        Player.Run("click Globe_texture\nclick Spanish\nframes 60");
        Assert.Equal("fémur, izquierdo", Menu.CURRENT_SELECTED_ELEMENT);
        Assert.True(Player.Shows("fémur, izquierdo"));
        Assert.True(Player.Shows("Inglés"));
    }

    [Fact]
    public void TheMultiLanguageFileNamesTheCurrentLanguage()
    {
        string assets = Path.Combine(Path.GetTempPath(), "anatomy-assets-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(assets, "Languages"));
        // The shipped language files are copied so that only multiLang.xml differs.
        foreach (var file in Directory.GetFiles(Path.Combine(Player.Root, "Assets", "Languages")))
            File.Copy(file, Path.Combine(assets, "Languages", Path.GetFileName(file)));
        // german holds "current", and the program starts in that language.
        File.WriteAllText(Path.Combine(assets, "multiLang.xml"), "<AllLanguage><english></english><german>current</german></AllLanguage>");
        Environment.SetEnvironmentVariable("ANATOMY_ASSETS", assets);
        // The variable is cleared in finally, so later starts use the shipped assets even when an
        // assertion fails.
        try
        {
            Player.StartMain();
            Assert.Equal("german", GameObject.Find("MultiLang").GetComponent<Main_Lang_script>().currentLANG);
            Assert.True(Player.Shows("Skelettsystem"));
        }
        finally { Environment.SetEnvironmentVariable("ANATOMY_ASSETS", null); }
    }
}
