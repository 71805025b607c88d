using System;
using Xunit;

public unsafe class ZahlenTests
{
	[Fact]
	public void round_f_snaps_to_steps_of_rund_faktor_with_halves_away_from_zero()
	{
		Assert.Equal(100.0, Module1.rund_faktor);
		Assert.Equal(1.24, Module1.round_f(1.235));
		Assert.Equal(-1.24, Module1.round_f(-1.235));
		Assert.Equal(1.23, Module1.round_f(1.2349));
		Module1.rund_faktor = 10.0;
		Assert.Equal(1.2, Module1.round_f(1.2349));
		Module1.rund_faktor = 100.0;
	}

	[Fact]
	public void Remainders_are_truncated_and_follow_the_sign_of_the_dividend()
	{
		double a = 7.5, b = 2.0, c = -7.5;
		Assert.Equal(1, Module1.f_fmod(&a, &b));
		Assert.Equal(-1, Module1.f_fmod(&c, &b));
		Assert.Equal(-1, Module1.i_fmod(-7, 3));
		Assert.Equal(1, Module1.i_fmod(7, -3));
	}

	[Fact]
	public void Powers_multip_from_1_and_power_from_the_value_itself()
	{
		double zwei = 2.0;
		Assert.Equal(8.0, Module1.multip(2.0, 3));
		Assert.Equal(1.0, Module1.multip(2.0, 0));
		Assert.Equal(8.0, Module1.power(&zwei, 3));
		Assert.Equal(2.0, Module1.power(&zwei, 0));
		Assert.Equal(2.0, Module1.power(&zwei, -2));
	}

	[Fact]
	public void invert_gives_1_only_for_positive_values()
	{
		Assert.Equal(1, Module1.invert(5));
		Assert.Equal(0, Module1.invert(0));
		Assert.Equal(0, Module1.invert(-3));
	}

	[Fact]
	public void The_f_wrappers_compute_with_the_C_library()
	{
		Assert.Equal(3.0, Module1.fsqrt(9.0));
		Assert.Equal(3.0, Module1._sqrt(9.0));
		Assert.Equal(2.5, Module1.ffabs(-2.5));
		Assert.Equal(1.0, Module1.fsin(Math.PI / 2.0), 12);
		Assert.Equal(-1.0, Module1.fcos(Math.PI), 12);
		Assert.Equal(Math.PI, Module1.facos(-1.0), 12);
		Assert.Equal(Math.PI / 2.0, Module1.fasin(1.0), 12);
		Assert.Equal(Math.PI / 4.0, Module1.fatan(1.0), 12);
		// The first argument is the y component.
		Assert.Equal(Math.PI / 2.0, Module1.fatan2(1.0, 0.0), 12);
		Assert.Equal(Math.E, Module1.fexp(1.0), 12);
		Assert.Equal(1.0, Module1.fmin_double(1.0, 2.0));
		Assert.Equal(2.0, Module1.fmax(1.0, 2.0));
		Assert.Equal(2.0, Module1.fmin_double(double.NaN, 2.0));
		Assert.Equal(2.0, Module1.fmax(double.NaN, 2.0));
	}
}
