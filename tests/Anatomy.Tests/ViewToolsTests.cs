/*
 * Checks the view tools after a part is selected: view states, object states, region size,
 * see-through, the planes word, the options dialog and the part label. Shown and Alpha read a
 * named object's renderer state and material alpha, and most assertions rest on them. SelectFemur
 * clicks the femur's screen point from Player.At and asserts the camera target, so every test that
 * calls it starts from the same selection. The tests mix GUI clicks and keys sent through
 * Player.Run with direct calls on Player.Camera and Player.Scene, then step frames before they
 * read the results.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ViewToolsTests
{
    static bool Shown(string name) { return GameObject.Find(name).GetComponent<Renderer>().enabled; }
    static float Alpha(string name) { return GameObject.Find(name).GetComponent<Renderer>().material.color.a; }

    static void SelectFemur()
    {
        Player.StartReady();
        Player.Run("clickat " + Player.At("femur, L"));
        Assert.Equal("femur, L", Player.Camera.currentTarget.name);
    }

    [Fact]
    public void ViewStatesGoToTheRegionThenThePartAloneAndBack()
    {
        SelectFemur();
        // The first press must show the femur's region, with tibia and patela visible and Abdomen
        // hidden. The second must isolate the femur, and the third must return to view state 1
        // with the tibia visible again.
        Player.Run("click View states (V)");
        Assert.True(Player.Shows("Cycle through view states (V)"));   // the help line
        Assert.True(Shown("femur, L") && Shown("tibia, L") && Shown("patela, L"));
        Assert.False(Shown("Abdomen"));
        Player.Run("click View states (V)");
        Assert.True(Shown("femur, L"));
        Assert.False(Shown("tibia, L") || Shown("patela, L"));
        Player.Run("click View states (V)");
        Assert.Equal(1, Player.Scene.GetCurrentViewState());
        Assert.True(Shown("tibia, L"));

        // Reset view must show every listed part, retarget "Center" at x rotation 0 and distance
        // 3. After that, V with nothing selected only prints the prompt.
        Player.Run("click Reset view (R)");
        Assert.True(new[] { "femur, L", "tibia, L", "fibula, L", "patela, L", "Abdomen", "m. digastric, L" }.All(Shown));
        Assert.Equal("Center", Player.Camera.currentTarget.name);
        Assert.Equal(0f, Player.Camera.GetXRot());
        Assert.Equal(3f, Player.Camera.distance, 2);
        Player.Run("click View states (V)");   // nothing selected
        Assert.True(Player.Shows("You have to select an object first"));
    }

    [Fact]
    public void ObjectStatesCycleForAPartAndForAGroup()
    {
        SelectFemur();
        // Object state must cycle from transparent (shown, alpha below 1) to hidden, then to solid
        // at alpha 1.
        Player.Run("click Object state (O)");
        Assert.True(Shown("femur, L") && Alpha("femur, L") < 1f);
        Player.Run("click Object state (O)");
        Assert.False(Shown("femur, L"));
        Player.Run("click Object state (O)");
        Assert.True(Shown("femur, L"));
        Assert.Equal(1f, Alpha("femur, L"), 2);

        // After 20 frames the group "leg, L" must make femur, tibia and fibula transparent, while
        // patela keeps alpha 1.
        Player.Scene.ChangeObjectsState(GameObject.Find("leg, L").transform, true);
        StandInConsole.Frames(20);
        Assert.True(new[] { "femur, L", "tibia, L", "fibula, L" }.All(n => Alpha(n) < 1f));
        Assert.Equal(1f, Alpha("patela, L"), 2);
    }

    [Fact]
    public void ALungLobeChangesWithItsWholeLung()
    {
        Player.StartReady();
        Player.Run("click Load Respiratory System\nclick Pulmo Sinister\nclick superior lobe, L\nframes 20");
        Assert.Equal("superior lobe, L", Player.Camera.currentTarget.name);
        // the whole lung cycles solid -> transparent -> hidden -> solid -> transparent
        foreach (var alpha in new[] { 0.3f, 0f, 1f, 0.3f })
        {
            // Each press must step the whole lung through alphas 0.3, 0, 1 and 0.3 in turn. An
            // alpha of 0 means hidden, so the renderer is off and the alpha is not read. The
            // bronchus stays at 1 throughout.
            Player.Run("click Object state (O)\nmouse 600 700\nframes 20");
            foreach (var lobe in new[] { "superior lobe, L", "inferior lobe, L" })
            {
                Assert.Equal(alpha > 0, Shown(lobe));
                if (alpha > 0) Assert.Equal(alpha, Alpha(lobe), 2);
            }
            Assert.Equal(1f, Alpha("bronchus principalis, L"), 2);
        }
        Player.Run("click Reset view (R)\nframes 90");   // Reset view makes the respiratory system solid again too
        Assert.Equal(1f, Alpha("superior lobe, L"), 2);
    }

    [Fact]
    public void TheRegionButtonsShrinkAndGrowWhatStaysAroundThePart()
    {
        SelectFemur();
        // Holding 206,163 for 12 frames must shrink cutDistance below 0.2, keeping the tibia and
        // hiding Abdomen. Holding 206,130 must grow it back to 1 and show Abdomen again.
        Player.Hold(206, 163, 12);   // decrease region
        Assert.True(Player.Camera.cutDistance < 0.2f);
        Assert.True(Shown("tibia, L"));
        Assert.False(Shown("Abdomen"));
        Player.Hold(206, 130, 12);   // increase region
        Assert.Equal(1f, Player.Camera.cutDistance, 2);
        Assert.True(Shown("Abdomen"));
    }

    [Fact]
    public void SeeThroughFadesOrHidesWhatLiesBeforeTheTargetUntilItIsTurnedOff()
    {
        Player.StartReady();
        Player.Run("key T");
        Assert.True(Player.Shows("You have to select an object first"));
        // Pressing T with no selection only prints the prompt. Once the tibia is selected, T must
        // fade the fibula when it stands in the way.
        Player.Run("click Skeletal System\nclick leg, L\nclick tibia, L\nkey T\nmouse 900 700");
        Player.Camera.SetXRot(-90);   // looking along the leg from outside: the fibula is in the way
        StandInConsole.Frames(10);
        Assert.True(Alpha("fibula, L") < 0.5f);
        Assert.Equal(1f, Alpha("femur, L"), 2);
        Player.Camera.SetXRot(0); StandInConsole.Frames(10);
        Assert.Equal(1f, Alpha("fibula, L"), 2);   // out of the way: solid again

        // A second T switches from fading to hiding. The camera is turned away and back so the
        // obstruction check runs again.
        Player.Run("key T");          // hide what is in the way
        Player.Camera.SetXRot(0); StandInConsole.Frames(5);
        Player.Camera.SetXRot(-90); StandInConsole.Frames(5);
        Assert.False(Shown("fibula, L"));

        // A third T must show the fibula again, at alpha 1.
        Player.Run("key T");          // off: everything back as it was
        Assert.True(Shown("fibula, L"));
        Assert.Equal(1f, Alpha("fibula, L"), 2);
    }

    [Fact]
    public void SeeThroughReachesTheTargetFromTheDefaultDistance()
    {
        SelectFemur();
        Player.Run("key T");
        // Distance 3 is the same value Reset view sets in the view-state test.
        Player.Camera.distance = 3f;
        Player.Camera.SetYRot(-90);   // from below: the tibia is in the way
        StandInConsole.Frames(10);
        Assert.True(Alpha("tibia, L") < 0.5f);
    }

    [Fact]
    public void HiddenObstructionsComeBackInTheNormalViewButNotInTheIsolateView()
    {
        SelectFemur();
        // Pressing T twice selects hiding. The tibia must hide when seen from below and return
        // when the camera turns back, but after two V presses isolate the part, turning must show
        // nothing.
        Player.Run("key T\nkey T\nmouse 900 700");
        Player.Camera.SetYRot(-90); StandInConsole.Frames(5);
        Assert.False(Shown("tibia, L"));
        Player.Camera.SetYRot(0); StandInConsole.Frames(5);
        Assert.True(Shown("tibia, L"));

        Player.Run("key V\nkey V");  // isolate: turning the camera shows nothing that isolation hid
        Player.Camera.SetYRot(-90); StandInConsole.Frames(5);
        Player.Camera.SetYRot(0); StandInConsole.Frames(5);
        Assert.False(Shown("tibia, L") || Shown("patela, L"));
    }

    [Fact]
    public void ThePlanesWordFollowsTheCameraAngle()
    {
        SelectFemur();
        Assert.True(Player.Shows("Anterior"));
        // Each click at 34,97 must step the planes word from Anterior to Medial, then to
        // Posterior.
        Player.Run("clickat 34 97");
        Assert.True(Player.Shows("Medial"));
        Player.Run("clickat 34 97");
        Assert.True(Player.Shows("Posterior"));
    }

    [Fact]
    public void TheOptionsDialogStepsTheQualityWithinItsRange()
    {
        Player.StartReady();
        // S opens the options at High, and the right button cannot go past it. Each left click
        // lowers the quality: Medium is level 2, and two more clicks reach Low at level 0. Options
        // (S) closes the dialog.
        Player.Run("key S");
        Assert.True(Player.Shows("High"));
        Player.Run("click tRightButton");
        Assert.True(Player.Shows("High"));
        Player.Run("click tLeftButton");
        Assert.True(Player.Shows("Medium"));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Player.Run("click tLeftButton\nclick tLeftButton");
        Assert.True(Player.Shows("Low"));
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Player.Run("click Options (S)");
        Assert.False(Player.Shows("Low"));
    }

    [Fact]
    public void TheLabelNamesThePartAndShowsItsButtonsAndTooltips()
    {
        SelectFemur();
        StandInConsole.Frames(10);   // the label slides its whole width clear of the panel's edge, and stays there
        var area = CGUIArea.GetInstance();
        var box = GUI.LastFrame.First(c => c.Owner == "LabelControl" && c.Kind == "box").Rect;
        // The box's x must equal area.x + area.W + 10 + box.width. For example, area.x 0, W 200
        // and a width of 150 give x 360.
        Assert.Equal(area.x + area.W + 10 + box.width, box.x);
        var label = GUI.LastFrame.First(c => c.Owner == "LabelControl" && c.Text == "femur, L");
        // Hovering 120 right and 10 down from the label grows it, and 45 down reaches its buttons.
        // After 40 frames their tooltip must appear. Moving away must shrink the box back to
        // height 30 within 20 frames.
        Player.Run("mouse " + (label.Rect.x + 120) + " " + (label.Rect.y + 10));   // hovered, the label grows
        label = GUI.LastFrame.First(c => c.Owner == "LabelControl" && c.Text == "femur, L");
        Player.Run("mouse " + (label.Rect.x + 120) + " " + (label.Rect.y + 45));
        Assert.True(Player.Shows("tIsolateGroup") && Player.Shows("tRegionDecrease"));
        StandInConsole.Frames(40);
        Assert.Contains(GUI.LastFrame, c => c.Kind == "label" && c.Text == "Object state (O)");
        Player.Run("mouse 900 600");
        StandInConsole.Frames(20);
        Assert.Equal(30f, GUI.LastFrame.First(c => c.Owner == "LabelControl" && c.Kind == "box").Rect.height);
    }
}
