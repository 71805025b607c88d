using Xunit;

// The licence check runs against the HASP stand-in of stubs/, which never finds a key.
public unsafe class LizenzTests
{
	[Fact]
	public void Without_a_HASP_key_the_check_gives_0_and_writes_0()
	{
		int antwort = 5;
		Assert.Equal(0, Module1.hasp_hl_test_DLL(&antwort));
		Assert.Equal(0, antwort);
	}

	[Fact]
	public void Logout_gives_1_and_marks_the_first_call()
	{
		Module1.erst_aufruf_des_programms = 0;
		Assert.Equal(1, Module1.hasp_hl_logout_DLL());
		Assert.Equal(1, Module1.erst_aufruf_des_programms);
	}
}
