/*
 * Carries one WorkshopButtonFunction, whose only and default value is BackToDrivingConfirmation.
 */
using UnityEngine;

public class GUIWorkshopButton : MonoBehaviour
{
	public enum WorkshopButtonFunction
	{
		BackToDrivingConfirmation
	}

	public WorkshopButtonFunction function;
}
