/*
 * The host's part for the hub scene: loads oyunbirlestirme, places the hub's Oyunlar script, runs a
 * frame, clicks the button whose number is given on the command line, as a UI Button's OnClick
 * would, runs a frame, and prints the level it started on and the level loaded after the click.
 */
using System;
using UnityEngine;

Application.LoadLevel("oyunbirlestirme");
Engine.Frame(0.02f);
var hub = new GameObject("Canvas").AddComponent<Oyunlar>();
Engine.Frame(0.02f);
Console.WriteLine("started on: " + Application.loadedLevelName);
hub.Ilkoyun(int.Parse(args[0]));
Engine.Frame(0.02f);
Console.WriteLine("loaded after button " + args[0] + ": " + Application.loadedLevelName);
