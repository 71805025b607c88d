using Xunit;

// The set-up of the structure calculation and its solver.
public unsafe class RechnenTests
{
	[Fact]
	public void Suspension_letters_map_to_their_index_in_either_case()
	{
		string buchstaben = "PNSVGTKUXAO";
		for (int i = 0; i < buchstaben.Length; i++)
		{
			Assert.Equal(i, Module1.AufhTypIndex(null, (sbyte)buchstaben[i]));
			Assert.Equal(i, Module1.AufhTypIndex(null, (sbyte)char.ToLower(buchstaben[i])));
		}
		Assert.Equal(-1, Module1.AufhTypIndex(null, (sbyte)'B'));
		Assert.Equal(-1, Module1.AufhTypIndex(null, (sbyte)'@'));
	}

	[Theory]
	[InlineData(2, 14, 1, 1)]
	[InlineData(3, 14, 1, 0)]
	[InlineData(1, 7, 2, 5)]
	public void Calculation_kind_sets_art_and_dynam_art(int artD, int art, int prozent, int dynam)
	{
		Module1.art = 7;
		Module1.rechnen_absolut1_prozent2 = 2;
		Module1.dynam_art = 5;
		Module1.TRW_rechnen_ini(&artD);
		Assert.Equal(new[] { art, prozent, dynam }, new[] { Module1.art, Module1.rechnen_absolut1_prozent2, Module1.dynam_art });
	}

	[Fact]
	public void Gauss_save_tightens_and_Gauss_return_restores_every_setting()
	{
		Module1.razm = 4;
		Module1.konez = 5;
		Module1.m_100_gauss = 100;
		Module1.qual = 0.5;
		Module1.w2 = 0.6;
		Module1.ungen = 0.1;
		Module1.eps = 0.01;
		Module1.max_ungen = 0.7;
		Module1.g_error = 0.8;
		Module1.Gauss_save();
		Assert.Equal(new[] { 1E-06, 1E-07, 20.0 }, new[] { Module1.ungen, Module1.eps, Module1.m_100_gauss });
		Module1.razm = 9;
		Module1.konez = 9;
		Module1.qual = 9.0;
		Module1.w2 = 9.0;
		Module1.max_ungen = 9.0;
		Module1.g_error = 9.0;
		Module1.Gauss_return();
		Assert.Equal(new[] { 4.0, 5.0, 100.0, 0.5, 0.6, 0.1, 0.01, 0.7, 0.8 }, new[] { Module1.razm, Module1.konez, Module1.m_100_gauss, Module1.qual, Module1.w2, Module1.ungen, Module1.eps, Module1.max_ungen, Module1.g_error });
	}

	[Fact]
	public void wiwod_zeroes_only_the_razm_block()
	{
		for (int k = 0; k < Module1.wiwod_gauss.Length; k++)
		{
			Module1.wiwod_gauss[k] = 1.0;
		}
		Module1.razm = 2;
		Module1.wiwod();
		Assert.Equal(new[] { 1.0, 0.0, 0.0, 1.0, 0.0, 0.0, 1.0 }, new[] { Module1.wiwod_gauss[0], Module1.wiwod_gauss[1], Module1.wiwod_gauss[2], Module1.wiwod_gauss[3], Module1.wiwod_gauss[16], Module1.wiwod_gauss[17], Module1.wiwod_gauss[18] });
	}

	// f1 = x1² + x2, f2 = 3·x1·x2: at (2, 5) the Jacobian is [[4, 1], [15, 6]].
	private static double System2(int i)
	{
		double x1 = Module1.unbekannte[1], x2 = Module1.unbekannte[2];
		return i == 1 ? x1 * x1 + x2 : 3.0 * x1 * x2;
	}

	[Fact]
	public void wi_jakobiana_fills_the_Jacobian_by_forward_differences()
	{
		Module1.razm = 2;
		Module1.eps = 1E-07;
		Module1.unbekannte[1] = 2.0;
		Module1.unbekannte[2] = 5.0;
		Module1.gleichung = &System2;
		Module1.wi_jakobiana();
		Assert.Equal(4.0, Module1.wiwod_gauss[1], 5);
		Assert.Equal(15.0, Module1.wiwod_gauss[2], 5);
		Assert.Equal(1.0, Module1.wiwod_gauss[16], 5);
		Assert.Equal(6.0, Module1.wiwod_gauss[17], 5);
		Assert.Equal(new[] { 2.0, 5.0 }, new[] { Module1.unbekannte[1], Module1.unbekannte[2] });
	}
}
