// Stand-in for the ranking server: an HTTP server on 127.0.0.1 that keeps the best score given for each id
// and answers with the ranking around the asker (up to 10 rows), as GameAPI's RankingList in XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;

public class RankingServer : IDisposable
{
	private readonly HttpListener _listener = new HttpListener();
	private readonly Dictionary<string, GameAPI.RankItem> _best = new Dictionary<string, GameAPI.RankItem>();

	public RankingServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		Port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		_listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
		_listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public int Port { get; private set; }
	public string Url { get { return "http://127.0.0.1:" + Port + "/ranking"; } }

	public void Dispose() { _listener.Close(); }

	private void Serve()
	{
		try {
			while (true) {
				HttpListenerContext ctx = _listener.GetContext();
				var q = ctx.Request.QueryString;
				GameAPI.RankingList answer = Rank(new GameAPI.RankItem {
					_id = q["id"], _name = q["name"], _score = int.Parse(q["score"]), _country = int.Parse(q["country"]), _flag = int.Parse(q["flag"]) });
				StringWriter text = new StringWriter();
				new XmlSerializer(typeof(GameAPI.RankingList)).Serialize(text, answer);
				byte[] body = System.Text.Encoding.UTF8.GetBytes(text.ToString());
				ctx.Response.ContentType = "text/xml";
				ctx.Response.OutputStream.Write(body, 0, body.Length);
				ctx.Response.Close();
			}
		} catch (HttpListenerException) {
		} catch (ObjectDisposedException) {
		}
	}

	private GameAPI.RankingList Rank(GameAPI.RankItem mine)
	{
		lock (_best) {
			if (!_best.TryGetValue(mine._id, out GameAPI.RankItem old) || old._score < mine._score)
				_best[mine._id] = mine;
			List<GameAPI.RankItem> ranked = _best.Values.OrderByDescending(i => i._score).ToList();
			int myRank = ranked.FindIndex(i => i._id == mine._id) + 1;
			int top = Math.Max(1, myRank - 4);
			return new GameAPI.RankingList {
				_myRanking = myRank, _yourTopRanking = top, _rankItemSet = ranked.Skip(top - 1).Take(10).ToList() };
		}
	}

	// scores of other players, as if they had played before
	public void Add(string id, string name, int score) { Rank(new GameAPI.RankItem { _id = id, _name = name, _score = score }); }
}
