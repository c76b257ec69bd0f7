/*
 * Waits for any scene load to finish, then loads the menu scene asynchronously from a coroutine.
 */
using UnityEngine;
using System.Collections;

public class loadMenu : MonoBehaviour {

		bool isAsyncLoadingMenu = false;

		// Use this for initialization
		void Start () 
		{

		}

		void OnLevelWasLoaded(int level)
		{

		}

		// Update is called once per frame
		void Update () 
		{
				if (!Application.isLoadingLevel) {
						// isAsyncLoadingMenu keeps later frames from starting a second load.
						if (!isAsyncLoadingMenu) {
								isAsyncLoadingMenu = true;
				
								StartCoroutine(asyncLoadMenu());
						}
				}
		}

		IEnumerator asyncLoadMenu() {
				AsyncOperation async = Application.LoadLevelAsync("menu");
				yield return async;
		}


}
