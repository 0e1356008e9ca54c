/*
 * Disables this object's camera while any of three named objects is found in the scene, and
 * enables it again once none is.
 */
using UnityEngine;
using Parse;

public class CamerHandleForLogin : MonoBehaviour {
    private void Start() {

    }

    private void Update() {
        // GameObject.Find matches only active objects, so deactivating an overlay re-enables the
        // camera on the next frame.
        if (GameObject.Find("LoginObj") || GameObject.Find("MoreGameP") || GameObject.Find("ExitPage")) {
            if(transform.GetComponent<Camera>().enabled)
                transform.GetComponent<Camera>().enabled = false;
        }
        else {
            if (!transform.GetComponent<Camera>().enabled)
                transform.GetComponent<Camera>().enabled = true;
        }
    }
}
