// Stand-in for the Unity engine, which is not rebuilt here: only the members the project's code
// calls, each doing plainly what Unity does with it. Graphics.DrawTexture stands in for the
// renderer and writes one line a call instead of drawing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>What DontDestroyOnLoad has kept across scene loads, so that a run can show it.</summary>
        public static readonly List<Object> keptAcrossSceneLoads = new List<Object>();

        public string name { get; set; }

        public static void DontDestroyOnLoad(Object target)
        {
            keptAcrossSceneLoads.Add(target);
        }
    }

    public class GameObject : Object
    {
        public string tag { get; set; } = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return new T { gameObject = this };
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Camera : Behaviour
    {
        private static readonly List<Camera> allCameras = new List<Camera>();

        public Camera()
        {
            allCameras.Add(this);
        }

        /// <summary>The first enabled camera whose GameObject is tagged "MainCamera", else null.</summary>
        public static Camera main
        {
            get { return allCameras.Find(c => c.enabled && c.gameObject?.tag == "MainCamera"); }
        }
    }

    public enum RenderMode
    {
        ScreenSpaceOverlay,
        ScreenSpaceCamera,
        WorldSpace
    }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return $"({x:0.###}, {y:0.###}, {width:0.###}, {height:0.###})";
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return $"RGBA({r:0.###}, {g:0.###}, {b:0.###}, {a:0.###})";
        }
    }

    public static class Graphics
    {
        /// <summary>The renderer's stand-in: writes what would be drawn, one line a call.</summary>
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color)
        {
            Console.WriteLine($"DrawTexture {texture.name} screen {screenRect} source {sourceRect} colour {color}");
        }
    }
}
