// Stand-ins for Unity and MelonLoader, which are not to be had here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : List<GameObject>
    {
        public static List<GameObject> All = new();
        public string name;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            All.Add(this);
        }

        public GameObject transform => this;
        public GameObject gameObject => this;

        public GameObject GetChild(int index) => this[index];

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Resources
    {
        /// <summary>
        /// Ignores T and returns every GameObject built, while Unity returns an array of T.
        /// </summary>
        public static List<GameObject> FindObjectsOfTypeAll<T>() => GameObject.All;
    }

    public record WaitForSeconds(float seconds);
}

namespace MelonLoader
{
    public class MelonMod
    {
        public virtual void OnSceneWasLoaded(int buildIndex, string sceneName)
        {
        }
    }

    public static class MelonCoroutines
    {
        /// <summary>
        /// Runs the routine to its end at once, while MelonLoader resumes it across frames.
        /// </summary>
        public static void Start(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }

    public static class MelonLogger
    {
        public static void Msg(string text) => Console.WriteLine(text);
    }
}
