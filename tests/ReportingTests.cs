using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GarteTo.Framework.Serialization;
using Xunit;

namespace GarteTo.Tests
{
	public class Node
	{
		readonly List<Node> items = new List<Node>();
		public string Name { get; set; }
		public double Size { get; set; }
		public Color Color { get; set; }
		public ContentAlignment Alignment { get; set; }
		public object Argument { get; set; }
		public Node Link { get; set; }
		public Node Child { get; set; }
		public Image Image { get; set; }
		public List<Node> Items { get { return items; } }
	}
}

namespace Tests
{
	using GarteTo.Tests;

	public class ReportingTests
	{
		[Fact]
		public void SerializerResolvesTypesReferencesAndRoundTrips()
		{
			string png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==";
			string xml = "<?xml version=\"1.0\" encoding=\"utf-16\"?><root type=\"PerpetuumSoft.Tests.Node\" id=\"1\" version=\"2\" Name=\"R\" Size=\"1.5\" Unknown=\"x\">" +
				"<Items type=\"GarteTo.Tests.Node\" id=\"2\"><Item type=\"PerpetumSoft.Tests.Node\" id=\"3\" Link=\"5\" Color=\"0, 0, 160\" Alignment=\"MiddleRight\">" +
				"<Argument type=\"System.Double\" id=\"4\" value=\"2000.5\" /><Nothing type=\"GarteTo.Tests.Node\" id=\"9\" /></Item>" +
				"<Item type=\"GarteTo.Tests.Node\" id=\"5\" Name=\"B\" Color=\"Red\"><Image type=\"System.Drawing.Bitmap\" id=\"6\">" + png + "</Image></Item></Items>" +
				"<Child type=\"GarteTo.Tests.Node\" id=\"7\" Link=\"1\" /></root>";
			Node root = (Node)XSerializationManager.Read(new MemoryStream(System.Text.Encoding.Unicode.GetBytes(xml)));
			foreach (Node r in new[] { root, (Node)XSerializationManager.Clone(root) })
			{
				Assert.Equal(1.5, r.Size);
				Assert.Equal(2, r.Items.Count);
				Assert.Equal(Color.FromArgb(0, 0, 160), r.Items[0].Color);
				Assert.Equal(ContentAlignment.MiddleRight, r.Items[0].Alignment);
				Assert.Equal(2000.5, r.Items[0].Argument);
				Assert.Same(r.Items[1], r.Items[0].Link);
				Assert.Same(r, r.Child.Link);
				Assert.Equal(Color.Red, r.Items[1].Color);
				Assert.Equal(1, r.Items[1].Image.Width);
			}
			Assert.Null(XSerializationManager.ResolveType("Other.Tests.Missing"));
		}
	}
}
