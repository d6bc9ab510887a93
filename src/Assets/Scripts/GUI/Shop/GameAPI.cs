using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Xml.Serialization;
using UnityEngine;

// the time-attack ranking: my score goes to the ranking server, the answer is the list around my rank
public class GameAPI
{
	[System.Serializable]
	public class RankItem
	{
		public string _id;
		public string _name;
		public int _score;
		public int _country;
		public int _flag;
	}

	// the ranking server's answer
	[System.Serializable]
	public class RankingList
	{
		public int _myRanking;
		/// <summary>
		/// This is the rank of the first entry in _rankItemSet. Entry i is shown as rank
		/// _yourTopRanking + i.
		/// </summary>
		public int _yourTopRanking;
		public List<RankItem> _rankItemSet = new List<RankItem>();
	}

	public static string _rankingServerUrl;

	public static string _myId = "";
	public static string _myName = "";
	public static int _myScore;
	public static int _myCountry;
	public static int _myFlag;
	public static int _myRanking;
	public static int _yourTopRanking;
	public static List<RankItem> _rankItemSet = new List<RankItem>();

	// the answer is handled on the main thread once it comes
	public static async void Ranking4List()
	{
		// Id and name are free text, so they are escaped. The numeric fields need no escaping.
		string url = _rankingServerUrl + "?id=" + System.Uri.EscapeDataString(_myId) + "&name=" + System.Uri.EscapeDataString(_myName)
			+ "&score=" + _myScore + "&country=" + _myCountry + "&flag=" + _myFlag;
		string answer;
		using (HttpClient client = new HttpClient())
			answer = await client.GetStringAsync(url);

		// XmlSerializer matches element names to field names, so renaming a field in RankingList
		// or RankItem breaks reading the answer.
		RankingList list = (RankingList)new XmlSerializer(typeof(RankingList)).Deserialize(new StringReader(answer));
		_myRanking = list._myRanking;
		_yourTopRanking = list._yourTopRanking;
		_rankItemSet = list._rankItemSet;

		// The ranking group may be gone by the time the answer comes.
		if (TimeAttackRankingGroup._instance)
			TimeAttackRankingGroup._instance.RefreshRanking();
	}
}
