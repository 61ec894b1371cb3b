/*
 * On each Update, stores in a static flag whether Fire2 is held.
 */
using UnityEngine;

public class PlayerHammerController : MonoBehaviour
{
    public static bool isBuilding;


    void Update()
    {
        isBuilding = Input.GetButton("Fire2");
    }
}
