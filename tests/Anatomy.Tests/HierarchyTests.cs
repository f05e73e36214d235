/*
 * Drives the hierarchy panel of body systems: loading a system's level, hiding a whole system with
 * its eye box, browsing groups down to parts, the label's own copy of the panel, and search. State
 * is read from TrackingControl's Systems array, the GUI's last frame and the scene objects
 * themselves. Each test starts with the language dialog answered.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class HierarchyTests
{
    /// <summary>
    /// Systems is indexed by position; in these tests index 0 is the skeletal system and 2 the
    /// nervous one.
    /// </summary>
    static TrackingControl Tracking { get { return GameObject.Find("TrackingControl").GetComponent<TrackingControl>(); } }

    [Fact]
    public void LoadingASystemShowsItsHierarchy()
    {
        Player.StartReady();
        Assert.True(Player.Shows("Load Nervous System"));
        // Before loading, no nervous system object exists in the scene.
        Assert.Null(GameObject.Find("Nervous System"));
        Assert.False(Tracking.Systems[2].isLoaded);

        // The click at 100, 375 hits the Load Nervous System row, and the console output is thrown
        // away.
        StandInConsole.Execute("clickat 100 375", System.IO.TextWriter.Null);
        Assert.Contains(GUI.LastFrame, c => c.Text == "Peripheral Nervous System");
        Assert.True(Tracking.Systems[2].isLoaded && Tracking.Systems[2].isVisible);
        // The loaded system hangs under ROOT, and the loading message is empty again once loading
        // ends.
        Assert.Equal("ROOT", GameObject.Find("Nervous System").transform.parent.name);
        Assert.Equal("", GameObject.Find("GUIMessage").GetComponent<GUIMessage>().message);

        Player.Run("click Body systems\nclick Load Circulatory System\nclick Arteries, L\nclick a. axillaris, L");
        // The circulatory system loads the same way under its object name "Cirkulatory System",
        // and clicking one of its parts logs no exception.
        Assert.Equal("ROOT", GameObject.Find("Cirkulatory System").transform.parent.name);
        Assert.DoesNotContain("[exception]", Player.Output.ToString());
    }

    [Fact]
    public void TheLoadingMessageShowsWhileTheLevelLoads()
    {
        Player.StartReady();
        // Pressing and releasing one frame at a time stops right after the click, before the level
        // is up, so the loading message is still set.
        InputState.MoveTo(100, 375); Engine.Step();
        InputState.Press(0); Engine.Step();
        InputState.Release(0); Engine.Step();
        Assert.Equal("Loading Nervous System - Please Wait", GameObject.Find("GUIMessage").GetComponent<GUIMessage>().message);
    }

    [Fact]
    public void TheEyeBoxHidesAndShowsAWholeSystem()
    {
        Player.StartReady();
        // The skeletal eye box hides the system's renderers and marks it invisible while a muscle
        // keeps rendering; the hidden box shows them again.
        Player.Run("click tSkeletalBoxTextureVisible");
        Assert.False(GameObject.Find("femur, L").GetComponent<Renderer>().enabled);
        Assert.False(Tracking.Systems[0].isVisible);
        Assert.True(GameObject.Find("Abdomen").GetComponent<Renderer>().enabled);
        Player.Run("click tSkeletalBoxTextureHidden");
        Assert.True(GameObject.Find("femur, L").GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void BrowsingOpensGroupsAndARowSelectsItsPart()
    {
        Player.StartReady();
        Player.Run("click Skeletal System");
        Assert.True(Player.Shows("leg, L"));
        Assert.False(Player.Shows("femur, L"));
        Player.Run("click leg, L");          // a group row opens the group
        Assert.True(Player.Shows("femur, L"));
        // Opening a group selects nothing, so the target stays Center.
        Assert.Equal("Center", Player.Camera.currentTarget.name);
        Player.Run("click leg, L");          // the open group's header goes up to its parent
        Assert.False(Player.Shows("femur, L"));
        // Reopens the group for the row checks below.
        Player.Run("click leg, L");

        // Hovering the tibia row at its vertical centre puts its name in the help system's hover
        // text.
        Player.Run("mouse 100 " + (GUI.LastFrame.First(c => c.Text == "tibia, L").Rect.center.y));
        Assert.Equal("tibia, L", GameObject.Find("GUIHelpSystem").GetComponent<HelpSystemScript>().HOVER_TEXT);

        Player.Run("click femur, L");        // a part row selects the part
        Assert.Equal("femur, L", Player.Camera.currentTarget.name);
        Assert.Equal(GameObject.Find("femur, L").transform.position, Player.Camera.targetPosition);
        Assert.Equal("femur, L", GameObject.Find("menuObject").GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT);

        // The femur row's eye is the last control on the row's y whose texture name starts with
        // tEye; clicking it fades the femur.
        var eye = GUI.LastFrame.Last(c => c.Rect.y == GUI.LastFrame.First(r => r.Text == "femur, L").Rect.y && c.Text.StartsWith("tEye"));
        Player.Run("clickat " + eye.Rect.center.x + " " + eye.Rect.center.y);
        Assert.True(GameObject.Find("femur, L").GetComponent<Renderer>().material.color.a < 1f);
        Player.Run("drag 600 400 700 400");  // the rows stay after an orbit
        Assert.True(Player.Shows("leg, L"));

        // Body systems goes back to the list of systems.
        Player.Run("click Body systems");
        Assert.True(Player.Shows("Load Nervous System"));
    }

    [Fact]
    public void TheLabelsExpandButtonOpensItsOwnSystemsListAndSearch()
    {
        Player.StartReady();
        Player.Run("clickat " + Player.At("femur, L"));
        // The expand button is picked by its LabelControl owner so the panel's controls can't
        // match, and the mouse rests on it before the click.
        var button = GUI.LastFrame.First(c => c.Owner == "LabelControl" && c.Text == "tExpandButtonTexture");
        Player.Run("mouse " + button.Rect.center.x + " " + button.Rect.center.y + "\nclick tExpandButtonTexture");
        // The label then draws its own Search and its own system list.
        Assert.Contains(GUI.LastFrame, c => c.Owner == "LabelControl" && c.Text == "Search");
        Player.Run("click Body systems");
        Assert.Contains(GUI.LastFrame, c => c.Owner == "LabelControl" && c.Text == "Load Nervous System");
    }

    [Fact]
    public void SearchNeedsThreeLettersAndFindsOnlyLoadedSystems()
    {
        Player.StartReady();
        // Two letters show no results; the third letter starts the search.
        Player.Run("click Search\ntype fe");
        Assert.False(Player.Shows("femur, L"));
        Player.Run("type m");
        Assert.True(Player.Shows("femur, L"));
        Player.Run("type \\b\\b\\bpat");   // another query of the same length searches again
        Assert.True(Player.Shows("patela, L"));

        // Backspaces are typed as \b; the nerve is not found because the nervous system isn't
        // loaded.
        Player.Run("type \\b\\b\\bpud");
        Assert.False(Player.Shows("n. pudendus, R"));

        // Clicking a search result selects its part as a row does.
        Player.Run("type \\b\\b\\bfem\nclick femur, L");
        Assert.Equal("femur, L", Player.Camera.currentTarget.name);
    }
}
