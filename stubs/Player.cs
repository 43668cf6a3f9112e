// Stand-in for the Unity player and the scene: it builds the markers and the GameManager, then
// runs one frame per line of standard input.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Player
{
    public static void Main()
    {
        GameObject[] markers = { new GameObject(), new GameObject(), new GameObject(), new GameObject() };
        GameManager manager = new GameManager { mTLMarker = markers[0], mTRMarker = markers[1], mBLMarker = markers[2], mBRMarker = markers[3] };
        Application.quitRequested = false;
        Call(manager, "Awake");
        Call(manager, "Start");
        Print(markers);

        string line;
        // Unlike Unity, one frame runs per input line, and a quit request ends the loop before the
        // next line is read.
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            Input.qHeld = line == "q";
            float.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out Input.vertical);
            Call(manager, "Update");
            Print(markers);
        }
    }

    static void Call(GameManager manager, string method)
    {
        typeof(GameManager).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
    }

    static void Print(GameObject[] markers)
    {
        string[] parts = { "TL", "TR", "BL", "BR" };
        for (int i = 0; i < parts.Length; i++)
            parts[i] += " " + markers[i].transform.localPosition + " " + markers[i].transform.localScale;
        Console.WriteLine(string.Join(" ", parts));
    }
}
