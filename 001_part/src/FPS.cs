/*
 * Averages the frame rate over windows of updateInterval seconds in static sums, so returnFPS can
 * read it without an instance; OnGUI shows it when show is set.
 */
using System;
using UnityEngine;

[Serializable]
public class FPS : MonoBehaviour
{
	public int updateInterval;
	[NonSerialized]
	private static float accum;
	[NonSerialized]
	private static int frames;
	private float timeleft;
	private float timer;
	private CGUIArea GUIArea;
	public bool show;
	public FPS()
	{
		this.updateInterval = 2;
	}

	public new virtual void Awake()
	{
		this.GUIArea = CGUIArea.GetInstance();
		this.show = false;
	}

	public new virtual void Start()
	{
		this.timeleft = this.updateInterval;
	}

	public new virtual void Update()
	{
		this.timeleft -= Time.deltaTime;
		// Each frame adds its own rate scaled by timeScale; at deltaTime 0.02 and timeScale 1 it
		// adds 50, so accum/frames is the mean rate.
		FPS.accum += Time.timeScale / Time.deltaTime;
		FPS.frames++;
		// When the window runs out, both sums restart.
		if (!(this.timeleft > 0))
		{
			this.timeleft = this.updateInterval;
			FPS.accum = 0;
			FPS.frames = 0;
		}
		this.timer += Time.deltaTime;
	}

	public static string returnFPS()
	{
		return (FPS.accum / FPS.frames).ToString("f2");
	}

	public new virtual void OnGUI()
	{
		if (this.show)
		{
			GUI.Label(new Rect(Screen.width - 400, 5, 70, 100), " FPS: " + (FPS.accum / FPS.frames).ToString("f2"));
		}
	}

	public new void Main()
	{
	}

	static FPS()
	{
		FPS.accum = 0;
		FPS.frames = 0;
	}
}
