/* Stand-in for the iOS native plug-in (DllImport "__Internal") of RalratiaBinding: built as
   lib__Internal.so, it records each call with its arguments. A purchase through it never
   succeeds (billing answers unpaid): a product request is answered with OnPurchasesError,
   sent to the RalratiaiOSListener object through UnitySendMessage, which the engine stand-in gives. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char calls[65536];
static void (*UnitySendMessage)(const char *obj, const char *method, const char *msg);

void stub_setUnitySendMessage(void (*send)(const char *, const char *, const char *)) { UnitySendMessage = send; }

static void record(const char *format, ...)
{
	size_t used = strlen(calls);
	va_list args;
	va_start(args, format);
	vsnprintf(calls + used, sizeof(calls) - used, format, args);
	va_end(args);
	strncat(calls, "\n", sizeof(calls) - strlen(calls) - 1);
}

/* the calls so far, one a line */
const char *stub_calls(void) { return strdup(calls); }

const char *_getCurrentLanguage(void) { record("_getCurrentLanguage()"); return strdup("en"); }
const char *_getDeviceUUID(void) { record("_getDeviceUUID()"); return strdup("00000000-0000-0000-0000-000000000000"); }
int _checkDevice(void) { record("_checkDevice()"); return 0; }
void _createNewsBanner(int newsID, const char *local, int direction, int appType) { record("_createNewsBanner(%d, %s, %d, %d)", newsID, local, direction, appType); }
void _showNewsBanner(int show) { record("_showNewsBanner(%d)", show); }
void _destroyNewsBanner(void) { record("_destroyNewsBanner()"); }
void _createLive(int liveID, float x, float y, int appType) { record("_createLive(%d, %g, %g, %d)", liveID, x, y, appType); }
void _showLive(int show) { record("_showLive(%d)", show); }
void _destroyLive(void) { record("_destroyLive()"); }
void _sendProfileData(const char *host, unsigned short port, int gameID, int appType) { record("_sendProfileData(%s, %u, %d, %d)", host, port, gameID, appType); }
void _registerNotification(void) { record("_registerNotification()"); }
void _registerLocalPush(const char *message, unsigned int seconds, const char *pushId) { record("_registerLocalPush(%s, %u, %s)", message, seconds, pushId); }
void _deleteLocalPush(const char *pushId) { record("_deleteLocalPush(%s)", pushId); }
void _deleteAllLocalPush(void) { record("_deleteAllLocalPush()"); }
void _resetNotification(void) { record("_resetNotification()"); }
void _initPurchases(void) { record("_initPurchases()"); }
void _addPurchasesItem(int itemSeq, const char *itemID) { record("_addPurchasesItem(%d, %s)", itemSeq, itemID); }
void _requestProductData(int item)
{
	record("_requestProductData(%d)", item);
	if (UnitySendMessage) UnitySendMessage("RalratiaiOSListener", "OnPurchasesError", "billing is not available");
}
