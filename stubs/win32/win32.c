/*
 * Stand-in for the Win32 calls that the program makes through DllImport (kernel32, user32).
 * Windows is not here, so this small native library answers them under Mono; the calling
 * assemblies map the DLL names to it with <dllmap> entries in their .dll.config files.
 *   GetUserDefaultLangID     the LANGID of the user's locale, read from LC_ALL / LANG
 *                            (en_US gives 0x0409, de_DE 0x0407; none set gives en-US)
 *   RegisterWindowMessageA   the same id (0xC000-0xFFFF) for the same string in every process
 *   BroadcastSystemMessageA  a plain stand-in: there are no other windows to tell
 */
#include <stdlib.h>
#include <string.h>

struct locale_id { const char *name; unsigned short id; };

static const struct locale_id locales[] = {
	{"en_US", 0x0409}, {"en_GB", 0x0809}, {"en_AU", 0x0C09}, {"en_CA", 0x1009},
	{"en_NZ", 0x1409}, {"en_IE", 0x1809}, {"en_ZA", 0x1C09}, {"en_JM", 0x2009},
	{"en_BZ", 0x2809}, {"en_TT", 0x2C09}, {"en_ZW", 0x3009}, {"en_PH", 0x3409},
	{"de_DE", 0x0407}, {"de_CH", 0x0807}, {"de_AT", 0x0C07}, {"de_LU", 0x1007},
	{"de_LI", 0x1407}, {"fr_FR", 0x040C}, {"fr_BE", 0x080C}, {"fr_CA", 0x0C0C},
	{"fr_CH", 0x100C}, {"fr_LU", 0x140C}, {"fr_MC", 0x180C}, {"it_IT", 0x0410},
	{"it_CH", 0x0810}, {"es_ES", 0x0C0A}, {"es_MX", 0x080A}, {"es_GT", 0x100A},
	{"es_CR", 0x140A}, {"es_PA", 0x180A}, {"es_DO", 0x1C0A}, {"es_VE", 0x200A},
	{"es_CO", 0x240A}, {"es_PE", 0x280A}, {"es_AR", 0x2C0A}, {"es_EC", 0x300A},
	{"es_CL", 0x340A}, {"es_UY", 0x380A}, {"es_PY", 0x3C0A}, {"es_BO", 0x400A},
	{"es_SV", 0x440A}, {"es_HN", 0x480A}, {"es_NI", 0x4C0A}, {"es_PR", 0x500A},
	{"zh_TW", 0x0404}, {"zh_CN", 0x0804}, {"zh_HK", 0x0C04}, {"zh_SG", 0x1004},
	{"zh_MO", 0x1404}, {"ja_JP", 0x0411}, {"pt_BR", 0x0416}, {"pt_PT", 0x0816},
	{"ko_KR", 0x0412}, {"nl_NL", 0x0413}, {"ru_RU", 0x0419}, {"pl_PL", 0x0415},
	{"sv_SE", 0x041D}, {"da_DK", 0x0406}, {"fi_FI", 0x040B}, {"nb_NO", 0x0414},
	{NULL, 0}
};

short GetUserDefaultLangID(void)
{
	const char *sLocale = getenv("LC_ALL");
	int i;
	if (sLocale == NULL || *sLocale == '\0') sLocale = getenv("LANG");
	if (sLocale == NULL) return 0x0409;
	for (i = 0; locales[i].name != NULL; i++) {
		if (strncmp(sLocale, locales[i].name, 5) == 0) return (short)locales[i].id;
	}
	return 0x0409;
}

/* The string comes as ANSI (the caller marshals with CharSet.Ansi). */
int RegisterWindowMessageA(const unsigned char *pString)
{
	unsigned int iHash = 2166136261u;
	if (pString == NULL) return 0;
	for (; *pString != 0; pString++) {
		iHash = (iHash ^ *pString) * 16777619u;
	}
	return 0xC000 + (int)(iHash % 0x4000);
}

int BroadcastSystemMessageA(int dwFlags, int *pdwRecipients, int uiMessage, int wParam, int lParam)
{
	return 1;
}
