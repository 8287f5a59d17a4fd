/*
 * On its first frame, deactivates the menu object, scales it uniformly so its child sprites'
 * combined bounds fit half the screen, then stops updating.
 */
using UnityEngine;

public class SizeAndPositionMenu : MonoBehaviour
{
    bool firstUpdate = true;
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (firstUpdate)
        {
            firstUpdate = false;
            gameObject.SetActive(false);
        }
        //resizes to fit screen, might be useful if sprites change size
        ResizeToFillScreen();
	}

    void ResizeToFillScreen()
    {
        Bounds b = new Bounds();
        bool found = false;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            SpriteRenderer sr = child.GetComponent<SpriteRenderer>();
            if (sr != null)
            {
                // Seeding from the first sprite keeps the default origin-centred Bounds out of the
                // union.
                if (found) b.Encapsulate(sr.bounds); else b = sr.bounds;
                found = true;
            }
        }
        float sx = 0.5f * Screen.width / b.size.x;
        float sy = 0.5f * Screen.height / b.size.y;
        // The smaller factor keeps the aspect ratio: an 800x600 screen and 4x2 bounds give sx 100
        // and sy 150, so the scale is multiplied by 100.
        float min = Mathf.Min(sx, sy);

        float scaleX = transform.localScale.x;
        float scaleY = transform.localScale.y;
        transform.localScale = new Vector3(scaleX * min, scaleY * min, transform.localScale.z);
        // Disabling the component stops Update, so resizing happens once.
        enabled = false;
    }
}
