using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

// The vehicle table and the XML tables.
public unsafe class TabellenTests
{
	[Fact]
	public void tram_data_ini_allocates_max_tram_entries_only_above_tram_anzahl()
	{
		Module1.tram_anzahl = 0;
		Module1.tram_data_ini(3);
		Assert.Equal(50, Module1.tram_anzahl);
		double* fzl = Module1.fzl;
		Assert.True(fzl != null && Module1.tram_h != null && Module1.fz_bez != null);
		Assert.Equal(60L, (byte*)(Module1.fz_bez + 1) - (byte*)Module1.fz_bez);
		fzl[49] = 2.5;
		Module1.tram_data_ini(500);
		Assert.True(Module1.fzl == fzl);
		Module1.max_tram = 60;
		Module1.tram_data_ini(0);
		Module1.max_tram = 50;
		Assert.Equal(60, Module1.tram_anzahl);
		Assert.True(Module1.fzl != fzl);
	}

	[Fact]
	public void xml_ini_arr_frees_and_empties_only_the_table_of_its_code()
	{
		Module1.arr_lin = (double*)Module1.malloc(8);
		Module1.arr_lin_l = 1;
		Module1.arr_txt = (double*)Module1.malloc(8);
		Module1.arr_txt_l = 1;
		Module1.arr_pun = (double*)Module1.malloc(24);
		Module1.arr_pun_l = 1;
		Module1.arr_mst = (double*)Module1.malloc(8);
		Module1.arr_mst_l = 1;
		Module1.xml_ini_arr(4);
		Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { Module1.arr_lin_l, Module1.arr_txt_l, Module1.arr_pun_l, Module1.arr_mst_l });
		Module1.xml_ini_arr(3);
		Assert.True(Module1.arr_lin == null && Module1.arr_lin_l == 0 && Module1.arr_txt != null);
		Module1.xml_ini_arr(17);
		Module1.xml_ini_arr(35);
		Module1.xml_ini_arr(15);
		Module1.xml_ini_arr(15);
		Assert.True(Module1.arr_txt == null && Module1.arr_pun == null && Module1.arr_mst == null);
		Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { Module1.arr_lin_l, Module1.arr_txt_l, Module1.arr_pun_l, Module1.arr_mst_l });
	}

	private static string xml_lesen(string xml)
	{
		string datei = Path.GetTempFileName();
		File.WriteAllText(datei, xml);
		IntPtr pfad = Marshal.StringToHGlobalAnsi(datei);
		TextWriter konsole = Console.Out;
		StringWriter ausgabe = new StringWriter();
		Console.SetOut(ausgabe);
		try
		{
			Module1.xml_read((sbyte*)pfad);
		}
		finally
		{
			Console.SetOut(konsole);
			Marshal.FreeHGlobal(pfad);
			File.Delete(datei);
		}
		return ausgabe.ToString();
	}

	[Fact]
	public void xml_read_writes_what_it_finds_to_the_console()
	{
		string text = xml_lesen("<tab><txt><cod k=\"7\">1005</cod><nam>Mast</nam></txt><txt>x</txt>"
			+ "<lin><eid a=\"1\">7</eid></lin><lin><eid a=\"2\">0</eid></lin></tab>");
		Assert.Contains("Count = 4", text);
		Assert.Contains("FoundCount = 2", text);
		Assert.Contains("--0 NAME = cod----VALUE = 1005k=7  Count=2 eid=2", text);
		Assert.Contains("--1 NAME = nam----VALUE = Mast", text);
		Assert.Contains("1 NAME = txt, 1", text);
	}

	[Fact]
	public void xml_read_takes_text_and_comments_among_the_children()
	{
		string text = xml_lesen("<tab><txt>Text<!--c--><cod k=\"7\">1005</cod></txt>"
			+ "<lin><eid a=\"1\">7</eid></lin><lin><!--d--><eid a=\"2\">0</eid></lin></tab>");
		Assert.Contains("--0 NAME = #text", text);
		Assert.Contains("--1 NAME = #comment", text);
		Assert.Contains("--2 NAME = cod----VALUE = 1005k=7  Count=2 #comment=", text);
	}

	[Theory]
	[InlineData("ab", "'ab'")]
	[InlineData("a'b", "\"a'b\"")]
	[InlineData("a'b\"c", "concat('a',\"'\",'b\"c')")]
	public void XPathLiteral_quotes_any_value(string wert, string literal)
	{
		Assert.Equal(literal, Module1.XPathLiteral(wert));
	}
}
