/*
 * After each scene load, a coroutine makes one pass over every loaded GameObject whose name
 * contains "Enemy" and activates an inactive child at a fixed path, logging each one.
 */
using System.Collections;
using System.Linq;
using MelonLoader;
using UnityEngine;


namespace Example
{
    public class Example : MelonMod
    {
        public override void OnSceneWasLoaded(int buildIndex, string sceneName)
        {
            MelonCoroutines.Start(Jaw());
        }
        private IEnumerator Jaw()
        {
            // The path is child 2, then its child 3, then its child 0. GetChild throws if a
            // matched object has too few children, which ends the coroutine.
            var Enemies = Resources.FindObjectsOfTypeAll<GameObject>().Where(x => x.name.Contains("Enemy")).Where(x => x.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(0).gameObject.activeSelf != true);

            foreach (var enemy in Enemies)
            {
                var Jaw = enemy.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(0).gameObject;

                if (!Jaw.activeSelf)
                {
                    MelonLogger.Msg("New enemy detected, jaw is now able to be dismembered  >:)");
                    Jaw.SetActive(true);

                    continue;
                }

                continue;
            }

            // The wait comes after the loop, so the scan is not repeated.
            yield return new WaitForSeconds(0.01f);
        }
    }
}
