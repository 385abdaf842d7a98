/*
 * For each argument, builds a tree holding an inactive Jaw, then reports that argument as a loaded
 * scene.
 */
using UnityEngine;

var mod = new Example.Example();
foreach (var name in args)
{
    var jaw = new GameObject("Jaw");
    jaw.SetActive(false);
    // Jaw ends up at child 2, then child 3, then child 0.
    new GameObject(name) { null, null, new GameObject("") { null, null, null, new GameObject("") { jaw } } };
    mod.OnSceneWasLoaded(0, name);
}
