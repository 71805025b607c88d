using Xunit;

public class MessageStringTests
{
	[Theory]
	[InlineData(0, 0, "weiter")]
	[InlineData(1, 309, "Anzahl der Spitzenseile")]
	[InlineData(1, 202, "Quertragseil-Höhe[m]")]
	[InlineData(2, 13, "Rail_Zug")]
	[InlineData(3, 34, "PunktEdit")]
	[InlineData(4, 44, "WAND")]
	[InlineData(5, 46, "TRW_rechnen")]
	[InlineData(6, 13, "Rundungfaktor für Höhen /cm)")]
	[InlineData(7, 14, "Trolleybus (aufh_t_tb.dat")]
	[InlineData(8, 34, "PunktListeEdit")]
	[InlineData(9, 16, "SeilListeEdit")]
	[InlineData(10, 19, "SeilListe")]
	[InlineData(11, 2, "Abbruch")]
	[InlineData(12, 7, "TRW_zeigen_alles")]
	public void Gives_the_caption_of_each_frame(int frame, int num, string text)
	{
		Assert.Equal(text, Module1.message_string(frame, num));
	}

	[Theory]
	[InlineData(13, 1)]
	[InlineData(-1, 0)]
	[InlineData(3, 0)]
	[InlineData(3, 35)]
	[InlineData(1, 10)]
	public void Gives_an_empty_text_for_an_unknown_frame_or_number(int frame, int num)
	{
		Assert.Equal("", Module1.message_string(frame, num));
	}
}
