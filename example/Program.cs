// Does the Unity engine's part: builds the scene, runs the frames, triggers and coroutines.
using UnityEngine;
using static System.Console;

class Program
{
    static void Main()
    {
        var camera = new GameObject().AddComponent<CameraShake>();
        // Shake runs once, then each pass calls Update and prints the position afterwards,
        // stopping as soon as shake_intensity is no longer above zero.
        for (camera.Shake(); camera.shake_intensity > 0; WriteLine(camera.transform.position))
            camera.Update();
        // This object holds no components, so a message sent to it has no receiver.
        new GameObject { tag = "Network" };
        var point = new GameObject().AddComponent<bombpoints>();
        point.Text = new GUIText();
        foreach (var tag in new[] { "Enemy", "Player" })
        {
            WriteLine(tag + " enters");
            var coroutine = point.OnTriggerEnter(new GameObject { tag = tag }.AddComponent<Collider>());
            // Steps the coroutine by hand and sleeps for each WaitForSeconds it yields, so a 3f
            // wait sleeps 3000 ms; any other yield sleeps 0.
            while (coroutine.MoveNext())
            {
                WriteLine(point.Text.text);
                System.Threading.Thread.Sleep(coroutine.Current is WaitForSeconds wait ? (int)(wait.seconds * 1000) : 0);
            }
            WriteLine(point.Text.text);
        }
    }
}
