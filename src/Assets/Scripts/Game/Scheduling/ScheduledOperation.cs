/*
 * Declares ScheduledOperation with no members of its own.
 */
using UnityEngine;

public class ScheduledOperation
{
}
