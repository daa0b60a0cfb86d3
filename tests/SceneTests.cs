/*
 * Builds a fresh Scene for each test, feeds it frames in the host's input format and checks the
 * transforms and paddle springs the scripts leave behind.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

// One class: Input and Time are static, so the tests must not run in parallel.
public class SceneTests
{
    /// <summary>
    /// Compares vectors within 1e-4 rather than exactly, since the quaternion math rounds; the
    /// failure message prints the actual value.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) =>
        Assert.True(Vector3.Distance(expected, actual) < 1e-4f, $"{actual}");

    [Fact]
    public void Move1MovesOnBothAxesAtSpeedPerSecond()
    {
        Scene scene = new Scene();
        scene.Frame("Horizontal=1;Vertical=-0.5");
        Near(new Vector3(0.1f, 0, -0.05f), scene.player.transform.position);
    }

    [Fact]
    public void FollowTurnsTheCameraToTheMovedPlayer()
    {
        Scene scene = new Scene();
        scene.Frame("Horizontal=1;Vertical=1");
        Transform camera = scene.camera.transform;
        Near(Vector3.Normalize(scene.player.transform.position - camera.position), camera.forward);
    }

    [Theory]
    [InlineData("", 0, 3)]
    [InlineData("left", 45, 6)]
    [InlineData("right", -45, 6)]
    [InlineData("left;right", -45, 6)]
    public void Move2SwingsBothPaddles(string line, float target, float strength)
    {
        Scene scene = new Scene();
        // The first frame holds left, so every case starts from paddles already swung, and the
        // empty case checks the release.
        scene.Frame("left");
        scene.Frame(line);
        // Both paddles are checked because only paddle1 carries Move2, which must drive paddle2 as
        // well.
        foreach (GameObject paddle in new[] { scene.paddle1, scene.paddle2 })
        {
            JointSpring spring = paddle.GetComponent<HingeJoint>().spring;
            Assert.Equal(target, spring.targetPosition);
            Assert.Equal(strength, spring.spring);
        }
    }

    [Theory]
    [InlineData("Mouse X=14;Mouse Y=3", 10, 3)]
    [InlineData("Mouse X=-2;Mouse Y=-14", -2, -10)]
    public void MovepanClampsTheMouseDeltaToBound(string line, float x, float z)
    {
        Scene scene = new Scene();
        // Mouse X 14 is expected to land at x 10, and Mouse Y -14 at z -10.
        scene.Frame(line);
        Near(new Vector3(x, 0, z), scene.pan.transform.position);
    }
}
