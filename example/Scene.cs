// Does the engine's part: builds the scene's game objects in code and calls the scripts each frame.
using System;
using System.Globalization;
using System.Numerics;
using UnityEngine;

public class Scene
{
    public GameObject player = new(), camera = new(), pan = new(), paddle1 = new(), paddle2 = new();

    public Scene()
    {
        player.AddComponent<Move1>();
        camera.transform.position = new Vector3(0, 5, -10);
        camera.AddComponent<Follow>().target = player.transform;
        pan.AddComponent<movepan>().Start();
        paddle1.AddComponent<HingeJoint>();
        paddle2.AddComponent<HingeJoint>();
        Move2 move2 = paddle1.AddComponent<Move2>();
        move2.other = paddle2;
        move2.keyleft = "left";
        move2.keyright = "right";
    }

    // One frame: inputs separated by ';', an axis as name=value, a held button by its bare name.
    public void Frame(string line)
    {
        Input.values.Clear();
        foreach (string input in line.Split(';', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] pair = input.Split('=');
            Input.values[pair[0]] = pair.Length > 1 ? float.Parse(pair[1], CultureInfo.InvariantCulture) : 1;
        }
        player.GetComponent<Move1>().Update();
        camera.GetComponent<Follow>().Update();
        pan.GetComponent<movepan>().Update();
        paddle1.GetComponent<Move2>().Update();
    }
}
