/*
 * Camerawork is a plain class with no members and no engine base class.
 */
using UnityEngine;

public class Camerawork
{
}
