using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// a shop item of the table in Resources/ShopItems: id, image, category, and the colour of "color" items
public class CShopItem
{
	public int _id;
	public string _image;
	public int _category;
	public Color _color;

	/// <summary>
	/// This loads once, on first use of the class. Callers index the array by position, so the
	/// order of table lines decides which entry an index reaches, not _id.
	/// </summary>
	public static CShopItem[] _shopItens = Load();

	static CShopItem[] Load()
	{
		List<CShopItem> items = new List<CShopItem>();
		TextAsset table = Resources.Load("ShopItems") as TextAsset;
		foreach (string line in table.text.Split('\n'))
		{
			string[] f = line.Trim().Split(',');
			// Blank lines, lines with fewer than three fields, and lines starting with # are
			// skipped.
			if (f.Length < 3 || f[0].StartsWith("#"))
				continue;

			CShopItem item = new CShopItem();
			// A bad number throws here and stops the whole table from loading.
			item._id = int.Parse(f[0]);
			item._image = f[1];
			item._category = int.Parse(f[2]);
			// With fewer than six fields, _color stays default: black with zero alpha.
			if (f.Length >= 6)
				item._color = new Color(float.Parse(f[3], CultureInfo.InvariantCulture), float.Parse(f[4], CultureInfo.InvariantCulture), float.Parse(f[5], CultureInfo.InvariantCulture));
			items.Add(item);
		}
		return items.ToArray();
	}
}
