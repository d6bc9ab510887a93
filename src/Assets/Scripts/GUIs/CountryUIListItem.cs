/*
 * UIListItem subclass that adds a single country code string per entry.
 */
using UnityEngine;

public class CountryUIListItem : UIListItem
{
	public string _countryCode;
}
