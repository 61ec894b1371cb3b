/*
 * On each Update, stores in a static flag whether Fire1 is held.
 */
using UnityEngine;

public class PlayerShooter : MonoBehaviour
{
    public static bool isShot;


    void Update()
    {
        isShot = Input.GetButton("Fire1");
    }
}
