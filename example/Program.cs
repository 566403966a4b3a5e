// The start: does the engine's part, with objects named after the fields in place of the scene.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        var home = new System_World_Home();
        foreach (var field in typeof(System_World_Home).GetFields())
            if (field.FieldType == typeof(GameObject)) field.SetValue(home, new GameObject(field.Name));
        foreach (var world in args) PlayerPrefs.SetInt("Clear_World_0" + world, 1);
        home.SendMessage("Awake");
        home.SendMessage("Start");
        foreach (var tag in new[] { "Enemy", "Player" })
        {
            Console.WriteLine(tag + " enters");
            home.SendMessage("OnTriggerEnter", new Collider { gameObject = new GameObject(tag) { tag = tag } });
        }
    }
}
