/*
 * UITextField subclass that adds no members, giving password fields their own component type.
 */
using UnityEngine;

public class PasswordTextField : UITextField
{
}
