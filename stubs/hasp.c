/*
 * Stand-in for the HASP HL licence runtime (the vendor's hasp_login/hasp_logout library) and
 * its USB key, neither of which can be had here. No key is ever attached, so it always
 * refuses: hasp_login answers HASP_HASP_NOT_FOUND, and no call or setting makes it answer
 * HASP_STATUS_OK. Built by src/GAwireMS.csproj with gcc into libhaspstub.so.
 */

#define HASP_HASP_NOT_FOUND 7
#define HASP_INV_HND 9

int hasp_login(unsigned int feature_id, const void *vendor_code, unsigned int *handle)
{
	(void)feature_id;
	(void)vendor_code;
	(void)handle;
	return HASP_HASP_NOT_FOUND;
}

/* hasp_login never hands out a session, so every handle is invalid. */
int hasp_logout(unsigned int handle)
{
	(void)handle;
	return HASP_INV_HND;
}
