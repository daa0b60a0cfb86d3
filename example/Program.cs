/*
 * Drives the scene from standard input: each line is one frame of inputs, and after each frame the
 * player, camera, pan and both paddle springs are printed.
 */
using System;
using UnityEngine;

Scene scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
    scene.Frame(line);
    JointSpring left = scene.paddle1.GetComponent<HingeJoint>().spring;
    JointSpring right = scene.paddle2.GetComponent<HingeJoint>().spring;
    Console.WriteLine($"player {scene.player.transform.position:F2} camera.forward {scene.camera.transform.forward:F2} " +
        $"pan {scene.pan.transform.position:F2} pan.forward {scene.pan.transform.forward:F2} " +
        $"paddle1 {left.targetPosition}/{left.spring} paddle2 {right.targetPosition}/{right.spring}");
}
