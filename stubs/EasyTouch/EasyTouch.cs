// Stand-in for the EasyTouch asset's event arguments: a touch (Gesture) and a joystick move (MovingJoystick).
using UnityEngine;

public class Gesture
{
}

public class MovingJoystick
{
	public string joystickName;
	public Vector2 joystickAxis;
}
