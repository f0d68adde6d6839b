/*
 * Drives LaneScript without the engine: each command-line argument adds one note, S as a scratch
 * and any other as a key number, and prints the note's name, parent lane and local y.
 */
using System;
using System.Reflection;
using UnityEngine;

// Does Unity's part: builds the lanes and prefabs, sets the fields, calls Start.
public class Example : LaneScript
{
    static void Main(string[] args)
    {
        GameObject container = new GameObject("Lanes");
        // Ten lanes, Lane1 to Lane9 then LaneS, all under one container.
        foreach (char lane in "123456789S")
            new GameObject("Lane" + lane).transform.SetParent(container.transform);
        container.transform.localPosition = new Vector3(0f, -2f);

        Example script = new Example();
        script.blackKey = new GameObject("BlackKey");
        script.whiteKey = new GameObject("WhiteKey");
        script.scratch = new GameObject("Scratch");
        script.laneContainer = container;
        script.viewportTop = 5f;
        typeof(LaneScript).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

        foreach (string arg in args)
        {
            // Any argument other than S must be an integer, or int.Parse throws and ends the run.
            GameObject note = arg == "S" ? script.AddScratch() : script.AddKey(int.Parse(arg));
            Console.WriteLine(note.name + " in " + note.transform.parent.gameObject.name + " at y " + note.transform.localPosition.y);
        }
    }
}
