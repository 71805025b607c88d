using Xunit;

// Loads: wind, ice, cable force, bundles, compression, load-case packing.
public class LastenTests
{
	[Fact]
	public void Wind_pressure_by_the_new_and_the_old_rule()
	{
		Assert.Equal(635.84, Module1.Staudruck_Qk_ZZ(1, 26.0), 2);
		Assert.Equal(507.0, Module1.Staudruck_Qk_ZZ(0, 26.0), 9);
		Assert.Equal(0.0, Module1.Staudruck_Qk_ZZ(2, 26.0));
	}

	[Theory]
	[InlineData(1, 12.5, 1.2)]
	[InlineData(1, 15.8, 1.1)]
	[InlineData(1, 15.9, 1.0)]
	[InlineData(0, 10.0, 1.0)]
	public void Diameter_factor_Gc_by_its_bands(int norm, double d, double gc)
	{
		Assert.Equal(gc, Module1.Gc(norm, d));
	}

	private static void Eis(int formel, int leitungen, double plus, double dVar)
	{
		Module1.DIN_EN_50119_Formel = formel;
		Module1.arr_lin_l = leitungen;
		Module1.ice_factor_plus = plus;
		Module1.ice_factor_d_var = dVar;
	}

	[Fact]
	public void Ice_diameter_by_DIN_EN_50119_only_on_a_line_of_the_table()
	{
		Eis(1, 3, 0.0, 0.0);
		Assert.Equal(37.646, Module1.eisschicht_d(12.0, 1.0, 2), 3);
		Assert.Equal(12.0, Module1.eisschicht_d(12.0, 1.0, 3));
		Assert.Equal(12.0, Module1.eisschicht_d(12.0, 1.0, -1));
		Assert.Equal(180.0, Module1.eisschicht_d(120.0, 1.0, 0));
		Eis(1, 3, 3.0, 0.5);
		Assert.Equal(42.202, Module1.eisschicht_d(12.0, 1.0, 0), 3);
		Eis(1, 3, 3.0, 0.0);
		Assert.Equal(37.646, Module1.eisschicht_d(12.0, 1.0, 0), 3);
	}

	[Fact]
	public void Ice_diameter_by_the_other_formula_ignores_the_table()
	{
		Eis(0, 0, 0.0, 0.0);
		Assert.Equal(34.591, Module1.eisschicht_d(12.0, 1.0, 5), 3);
		Assert.Equal(180.0, Module1.eisschicht_d(120.0, 1.0, 5));
	}

	[Fact]
	public void Ice_weight_by_both_formulas()
	{
		Eis(1, 3, 0.0, 0.0);
		Assert.Equal(0.0, Module1.eisschicht_gewicht(12.0, 1.0, 7));
		Assert.Equal(15.0, Module1.eisschicht_gewicht(12.0, 2.0, 1));
		Assert.Equal(7.5, Module1.eisschicht_gewicht(25.0, 1.0, 1), 9);
		Assert.Equal(65.94, Module1.eisschicht_gewicht(100.0, 1.0, 1), 9);
		Eis(1, 3, 3.0, 0.5);
		Assert.Equal(9.0, Module1.eisschicht_gewicht(12.0, 1.0, 7));
		Assert.Equal(18.0, Module1.eisschicht_gewicht(12.0, 2.0, 1));
		Eis(0, 0, 0.0, 0.0);
		Assert.Equal(12.4, Module1.eisschicht_gewicht(12.0, 2.0, 7), 9);
		Assert.Equal(70.65, Module1.eisschicht_gewicht(100.0, 1.0, 7), 9);
	}

	[Fact]
	public void Cable_force_after_a_span_change_keeps_the_cable_length()
	{
		Assert.Equal(5850.0, Module1.Kraft_Seil_Durchhang_L_Aenderung(10.0, 10000.0, 50.0, 49.99), 0);
		Assert.Equal(10000.0, Module1.Kraft_Seil_Durchhang_L_Aenderung(10.0, 10000.0, 50.0, 50.01));
		Assert.Equal(0.0, Module1.Kraft_Seil_Durchhang_L_Aenderung(10.0, 0.0, 50.0, 49.0));
	}

	[Theory]
	[InlineData(20.0, 7129.3)]
	[InlineData(-20.0, 13514.4)]
	public void Cable_force_after_a_temperature_change_solves_the_state_equation(double deltaT, double kraft)
	{
		// H²·(H + b) = c for L = 50, w = 10, E = 120000, A = 100, α = 1.7E-05, H0 = 10000.
		Assert.Equal(kraft, Module1.Kraft_Temperatur_FL(50.0, 12.0, 10000.0, 10.0, 120000.0, 100.0, 1.7E-05, deltaT), 0);
	}

	[Fact]
	public void Bundle_spacing_and_Wx()
	{
		Assert.Equal(13.2, Module1.Null_Abstand_umrechnen(2, 0.0, 100.0, 12.0), 9);
		Assert.Equal(73.2, Module1.Null_Abstand_umrechnen(2, 0.0, 0.0, 12.0), 9);
		Assert.Equal(0.0, Module1.Null_Abstand_umrechnen(2, 0.0, 0.001, 12.0));
		Assert.Equal(0.0, Module1.Null_Abstand_umrechnen(1, 0.0, 100.0, 12.0));
		Assert.Equal(40.0, Module1.Null_Abstand_umrechnen(3, 40.0, 100.0, 12.0));
		Assert.Equal(5.0, Module1.Wx_rechnen(5.0, 1, 100.0, 12.0, 30.0));
		Assert.Equal(166.667, Module1.Wx_rechnen(0.0, 1, 100.0, 12.0, 30.0), 3);
		Assert.Equal(166.667, Module1.Wx_rechnen(5.0, 2, 100.0, 12.0, 30.0), 3);
		Assert.Equal(58.318, Module1.Wx_rechnen(5.0, 3, 100.0, 12.0, 30.0), 3);
		Assert.Equal(66.667, Module1.Wx_rechnen(5.0, 4, 100.0, 12.0, 30.0), 3);
		Assert.Equal(5.0, Module1.Wx_rechnen(5.0, 5, 100.0, 12.0, 30.0));
	}

	[Fact]
	public void Compression_is_scaled_and_tension_passes()
	{
		Assert.Equal(-50.0, Module1.druck_kraft(-100.0, 0.5));
		Assert.Equal(100.0, Module1.druck_kraft(100.0, 0.5));
	}

	[Theory]
	[InlineData(1234.7, 500.0)]
	[InlineData(10.0, -500.0)]
	[InlineData(-1234.7, 500.0)]
	[InlineData(-1234.7, -500.0)]
	public void Load_case_force_and_preset_pack_and_unpack(double kraft, double vorgabe)
	{
		double gepackt = Module1.LF_Kraft_packen(kraft, vorgabe);
		Assert.Equal((int)kraft, Module1.LF_Kraft_entpacken(gepackt, 1));
		Assert.Equal(vorgabe, Module1.LF_Kraft_entpacken(gepackt, 2));
		Assert.Equal(0.0, Module1.LF_Kraft_entpacken(gepackt, 3));
	}
}
