/*
 * Exercises the main camera through scripted input, with the first-run dialog already answered in
 * every test. Commands sent through Player.Run drive the mouse, keys and on-screen buttons, and
 * the tests then check the camera's rotation, distance, pan offset and target. Part positions come
 * from Player.At, which projects an object into GUI coordinates, so a click lands on the part
 * wherever the camera has put it. Pressing R returns the target to Center, so steps after it start
 * from the centred view.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class CameraTests
{
    [Fact]
    public void TheMouseOrbitsZoomsAndSelectsAPart()
    {
        Player.StartReady();
        // After the start the X rotation is 0, so a 100-pixel horizontal drag reaching 50 degrees
        // means half a degree per pixel.
        Player.Run("drag 600 400 700 400");
        Assert.Equal(50f, Player.Camera.GetXRot(), 1);
        // Two scroll steps leave the distance at 2.4, compared to two decimals.
        Player.Run("scroll 2");
        Assert.Equal(2.4f, Player.Camera.distance, 2);
        Player.Run("drag 600 400 500 300 1");   // the right button pans
        // The pan is read from the mover's position, not from the camera's rotation, so any
        // non-zero offset passes.
        Assert.NotEqual(Vector3.zero, Player.Camera.GetMover().position);
        // R brings the view back before the hover checks, so Player.At measures the tibia from the
        // reset camera.
        Player.Run("key R");

        Player.Run("mouse " + Player.At("tibia, L"));   // hovering highlights that part alone, leaving restores its colour
        Assert.True(GameObject.Find("tibia, L").GetComponent<Highlight>().highlighted);
        // The femur staying white shows that the hover highlighted the tibia alone.
        Assert.Equal(Color.white, GameObject.Find("femur, L").GetComponent<Renderer>().sharedMaterial.color);
        Player.Run("mouse 900 700");
        Assert.False(GameObject.Find("tibia, L").GetComponent<Highlight>().highlighted);
        Assert.Equal(Color.white, GameObject.Find("tibia, L").GetComponent<Renderer>().sharedMaterial.color);

        // One click on the femur makes it the target, names its system in the camera's selection
        // string, shows its name in the GUI and moves the target position onto it.
        Player.Run("clickat " + Player.At("femur, L"));
        Assert.Equal("femur, L", Player.Camera.currentTarget.name);
        Assert.Equal("SKELETAL", Player.Camera.CURRENT_SELECTED_SYSTEM_STRING);
        Assert.True(Player.Shows("femur, L"));
        Assert.Equal(GameObject.Find("femur, L").transform.position, Player.Camera.targetPosition);
    }

    [Fact]
    public void DragsOrbitWhereTheLabelAndThePanelAreNotDrawn()
    {
        Player.StartReady();
        // The drag runs along y 150, clear of the label the femur's selection shows, and still
        // turns the camera by 50 degrees.
        Player.Run("clickat " + Player.At("femur, L") + "\nkey R\ndrag 500 150 600 150");
        Assert.Equal(50f, Player.Camera.GetXRot(), 1);
        // Once the slide button has hidden the panel, a drag starting at x 100, where the panel
        // stood, adds another 50 degrees for 100 in all.
        Player.Run("click tSlideButtonTexture\ndrag 100 400 200 400");
        Assert.Equal(100f, Player.Camera.GetXRot(), 1);
    }

    [Fact]
    public void AClickOnNothingOrADragKeepsTheTarget()
    {
        Player.StartReady();
        // A click on empty space leaves the target at Center.
        Player.Run("clickat 900 600");
        Assert.Equal("Center", Player.Camera.currentTarget.name);
        string femur = Player.At("femur, L");
        // A drag that starts on the femur counts as no click, so the target stays Center.
        Player.Run("drag " + femur + " 700 400");
        Assert.Equal("Center", Player.Camera.currentTarget.name);
    }

    [Fact]
    public void ZoomButtonsStopAtTheLimitsAndSaySo()
    {
        Player.StartReady();
        // Holding zoom in for 150 frames runs the distance down to its floor of 0.1, and the help
        // label then names the limit.
        Player.Hold(30, 165, 150); // zoom in
        Assert.Equal(0.1f, Player.Camera.distance, 3);
        Assert.Equal("Minimum zoom reached", GameObject.Find("GUIHelpSystem").GetComponent<HelpSystemScript>().HelpLabel.GetLabel());
        // Zoom out held just as long stops at 4.5.
        Player.Hold(165, 165, 150); // zoom out
        Assert.Equal(4.5f, Player.Camera.distance, 3);
        Assert.Equal("Maximum zoom reached", GameObject.Find("GUIHelpSystem").GetComponent<HelpSystemScript>().HelpLabel.GetLabel());
    }

    [Fact]
    public void RotateButtonsTurnTheCameraByRightAngles()
    {
        Player.StartReady();
        // Each click on the left arrow takes 90 degrees off X.
        Player.Run("clickat 34 97");   // left
        Assert.Equal(-90f, Player.Camera.GetXRot(), 1);
        Player.Run("clickat 34 97");
        Assert.Equal(-180f, Player.Camera.GetXRot(), 1);
        // The up arrow turns Y to -90.
        Player.Run("clickat 97 34");   // up
        Assert.Equal(-90f, Player.Camera.GetYRot(), 1);
        // The 10-pixel drag adds 5 degrees, moving X from -180 to -175; the right button then
        // lands on -90 rather than adding 90 to reach -85.
        Player.Run("drag 600 400 610 400\nclickat 160 97");  // from -175 the right button goes on to the next right angle
        Assert.Equal(-90f, Player.Camera.GetXRot(), 1);
    }

    [Fact]
    public void TheShortcutKeysDriveTheirTools()
    {
        Player.StartReady();
        Player.Run("clickat " + Player.At("femur, L"));
        var scene = Player.Scene;
        // Run returns the console output, so an unmapped key is checked by its exact message and
        // the newline after it.
        Assert.Equal("unknown key: F1" + System.Environment.NewLine, Player.Run("key F1"));
        // V sets the scene's view state to 1.
        Player.Run("key V");
        Assert.Equal(1, scene.GetCurrentViewState());
        // O lowers the alpha of the selected femur's material, which is why the femur is selected
        // first.
        Player.Run("key O");
        Assert.True(GameObject.Find("femur, L").GetComponent<Renderer>().material.color.a < 1f);
        Player.Run("key T");
        Assert.Equal(1, scene.GetCurrentSeeThroughState());
        Player.Run("key S");
        Assert.True(GameObject.Find("GUIOptions").GetComponent<OptionsScript>().Show);
        Player.Run("key F");
        Assert.True(Screen.fullScreen);
        float distance = Player.Camera.distance;
        // Plus zooms in, measured against the distance read just before.
        Player.Run("key Plus");
        Assert.True(Player.Camera.distance < distance);
        // C turns on turntable mode, and 30 frames later X has changed with no input.
        Player.Run("key C");
        Assert.True(Player.Camera.Turntable);
        float x = Player.Camera.GetXRot();
        StandInConsole.Frames(30);
        Assert.NotEqual(x, Player.Camera.GetXRot());
        // R also drops the selection back to Center.
        Player.Run("key R");
        Assert.Equal("Center", Player.Camera.currentTarget.name);
    }

    [Fact]
    public void TypingIntoATextFieldFiresNoShortcut()
    {
        Player.StartReady();
        // The typed word holds F and R, the full-screen and reset keys; the unchanged target and
        // the windowed screen show that neither fired.
        Player.Run("clickat " + Player.At("femur, L") + "\nclick Search\ntype femur");
        Assert.Equal("femur, L", Player.Camera.currentTarget.name);
        Assert.False(Screen.fullScreen);
    }

    [Fact]
    public void TheSlideButtonSwapsThePanelForTheMicroNavigation()
    {
        Player.StartReady();
        // The slide button swaps the systems panel for the micro navigation pad.
        Player.Run("click tSlideButtonTexture");
        Assert.False(Player.Shows("Skeletal System"));
        Assert.True(CMicroNavigation.GetInstance().GetVisibility());
        float distance = Player.Camera.distance;
        // Ten frames of holding are enough to pull the distance below the value read just before.
        Player.Hold(15, 155, 10);   // the micro pad's zoom in
        Assert.True(Player.Camera.distance < distance);
        // tSlideOut brings the systems panel back.
        Player.Run("click tSlideOut");
        Assert.True(Player.Shows("Skeletal System"));
    }
}
