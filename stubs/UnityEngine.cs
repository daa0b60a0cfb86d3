// Stands in for the Unity engine: only the members that src/ calls and the example needs, the math on System.Numerics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace UnityEngine;

public class GameObject
{
    public Transform transform = new();
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public struct JointSpring
{
    public float spring, targetPosition;
}

public class HingeJoint : Component
{
    public JointSpring spring;
}

public class Transform
{
    const float Radians = MathF.PI / 180;
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);

    // Moves in local space: the offset is turned by the rotation.
    public void Translate(float x, float y, float z) => position += Vector3.Transform(new Vector3(x, y, z), rotation);

    // Degrees about the local axes, applied in the engine's order z, x, y.
    public void Rotate(float x, float y, float z) => rotation *= Quaternion.CreateFromYawPitchRoll(y * Radians, x * Radians, z * Radians);

    // Points +z at the target with world up kept up.
    public void LookAt(Transform target)
    {
        Vector3 d = target.position - position;
        rotation = Quaternion.CreateFromYawPitchRoll(MathF.Atan2(d.X, d.Z), -MathF.Asin(d.Y / d.Length()), 0);
    }
}

// The host sets the named values each frame.
public static class Input
{
    public static Dictionary<string, float> values = new();
    public static float GetAxis(string name) => values.GetValueOrDefault(name);
    public static bool GetButton(string name) => GetAxis(name) != 0;
}

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Mathf
{
    public static float Min(float a, float b) => Math.Min(a, b);
    public static float Max(float a, float b) => Math.Max(a, b);
}
