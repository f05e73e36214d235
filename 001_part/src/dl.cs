/*
 * On a left click, fades this object's material alpha from 1 to 0.1; on a right click, fades it
 * back to 1, each as a coroutine lasting about half a second.
 */
using UnityEngine;
using System.Collections;

public class dl : MonoBehaviour {

  

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
            StartCoroutine(SmoothFade(this.GetComponent<Collider>()));
        if (Input.GetMouseButtonDown(1))
            StartCoroutine(SmoothFadeReverse(this.GetComponent<Collider>()));
    }

    public IEnumerator SmoothFade(Collider col)
    {
        float t = 0;
        while(t < 1)
        {
            // Time is doubled, so t reaches 1 after about 0.5 s; Lerp clamps t, so the final frame
            // lands exactly on the end alpha even if t overshoots.
            t += Time.deltaTime * 2;
            float a = Mathf.Lerp(1, 0.1f, t);
            // Renderer.material gives this object its own material instance, and the alpha change
            // shows only if that material's shader supports transparency.
            Color color = col.GetComponent<Renderer>().material.color;
            color.a = a;
            col.GetComponent<Renderer>().material.color = color;
            
            yield return null;
        }
    }

    public IEnumerator SmoothFadeReverse(Collider col)
    {
        float t = 0;
        while (t < 1)
        {
            t += Time.deltaTime * 2;
            float a = Mathf.Lerp(0.1f, 1, t);
            Color color = col.GetComponent<Renderer>().material.color;
            color.a = a;
            col.GetComponent<Renderer>().material.color = color;
            yield return null;
        }
    }
}
