/*
 * Checks two components against the stub engine. The first test checks that a camera shake keeps
 * the position inside a bound that shrinks each Update, and that the camera stays still once the
 * shake intensity reaches zero. The other tests drive a point's trigger methods by hand and
 * compare its text.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    class Receiver : MonoBehaviour { public int count; public void CaptureFlagAddPoints() => count++; }

    [Fact]
    public void ShakeStaysWithinIntensityThenStops()
    {
        var camera = new GameObject().AddComponent<CameraShake>();
        camera.Shake();
        // The bound assumes the shake starts at 0.3 and loses 0.002 per Update, with 1e-5 allowing
        // for float rounding.
        for (var intensity = 0.3f; intensity > 0; intensity -= 0.002f)
        {
            camera.Update();
            var p = camera.transform.position;
            Assert.True(p.x * p.x + p.y * p.y + p.z * p.z <= intensity * intensity + 1e-5f);
        }
        Assert.True(camera.shake_intensity <= 0);
        var rest = camera.transform.position;
        camera.Update();
        // After the intensity reaches zero, one more Update must leave the position unchanged.
        Assert.Equal(rest, camera.transform.position);
    }

    [Fact]
    public void OnlyPlayerControlsPoint()
    {
        var network = new GameObject { tag = "Network" }.AddComponent<Receiver>();
        var point = new GameObject().AddComponent<bombpoints>();
        point.Text = new GUIText { text = "x" };
        // An Enemy collider ends the coroutine at once, leaving the text "x" and the Network
        // receiver's count at 0.
        Assert.False(point.OnTriggerEnter(new GameObject { tag = "Enemy" }.AddComponent<Collider>()).MoveNext());
        Assert.Equal("x0", point.Text.text + network.count);
        var player = point.OnTriggerEnter(new GameObject { tag = "Player" }.AddComponent<Collider>());
        // The first step for a Player sets the text, raises the receiver's count to 1 and yields a
        // three-second wait; the next step clears the text and ends.
        Assert.True(player.MoveNext());
        Assert.Equal("Point Controlled1", point.Text.text + network.count);
        Assert.Equal(new WaitForSeconds(3f), player.Current);
        Assert.False(player.MoveNext());
        Assert.Equal("", point.Text.text);
    }

    [Fact]
    public void ObjectEntryShowsCount()
    {
        var point = new GameObject().AddComponent<bombpoints>();
        point.Text = new GUIText();
        point.Text_int = 4;
        // The cast picks the overload taking object rather than the Collider one; starting from 4,
        // one call shows "5" and the next shows Point Controlled.
        point.OnTriggerEnter((object)null);
        Assert.Equal("5", point.Text.text);
        point.OnTriggerEnter((object)null);
        Assert.Equal("Point Controlled", point.Text.text);
    }
}
