/*
 * Prints a console message when the static start event fires, then opens a scene.
 */
using System;
using Omotenashi;

GameManager.OnGameStart += () => Console.WriteLine("The game has started");
new GameManager().OpenScene();
