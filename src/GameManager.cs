/*
 * Holds static dead and gameOn flags, set before spawning begins.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static bool dead;
    public static bool gameOn;
}
