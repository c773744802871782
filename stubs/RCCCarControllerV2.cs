// Stand-in of RCCCarControllerV2, the outside car-controller package: only the members the game's
// scripts use. There is no driving physics here.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public bool steeringWheelControl = true;
    public AudioSource engineSound = new AudioSource();
    public AudioSource skidSound = new AudioSource();
}
