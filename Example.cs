// The start: plays the engine's part, building the scene and sending Start, then Update each frame.
using UnityEngine;

static class Example
{
    static void Main()
    {
        Screen.width = 1000;
        Screen.height = 600;
        GameObject menu = new(), sprite = new(), back = new();
        menu.AddComponent<SizeAndPositionMenu>();
        // The sprite's bounds run from (1,1) to (5,3), so the stub's Bounds.size gives a width of
        // 4 and a height of 2.
        sprite.AddComponent<SpriteRenderer>().bounds = new Bounds { min = new(1, 1), max = new(5, 3) };
        menu.transform.children.Add(sprite.transform);
        // This second child has no SpriteRenderer, so the stub's GetComponent<SpriteRenderer>
        // returns null for it.
        menu.transform.children.Add(new GameObject().transform);
        back.AddComponent<SceneOnBack>().scene = "Title";
        GameObject[] all = { menu, back };
        // Start reaches each object once, before any Update.
        foreach (GameObject o in all) o.SendMessage("Start");
        for (int frame = 1; frame <= 2; ++frame)
        {
            // keyUp is set again every frame, so GetKeyUp(Escape) is true only on frame 2.
            Input.keyUp = frame == 2 ? KeyCode.Escape : KeyCode.None;
            // Objects deactivated during an earlier frame get no Update.
            foreach (GameObject o in all)
                if (o.activeSelf) o.SendMessage("Update");
        }
        System.Console.WriteLine(menu.activeSelf + " " + menu.transform.localScale.x);
    }
}
