/*
 * Stand-in for the native engine: the SWIG C# runtime part. The binding registers its exception
 * and string helpers here at first use; a native error is handed back through them and comes out
 * as the managed exception right after the call.
 */
#include "core.h"

typedef void (*SWIG_CSharpExceptionCallback_t)(const char *);
typedef void (*SWIG_CSharpExceptionArgumentCallback_t)(const char *, const char *);
typedef char *(*SWIG_CSharpStringHelperCallback)(const char *);

static SWIG_CSharpExceptionCallback_t exceptionCallbacks[11];
static SWIG_CSharpExceptionArgumentCallback_t exceptionArgumentCallbacks[3];
static SWIG_CSharpStringHelperCallback stringCallback;

void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char *msg) {
  if (exceptionCallbacks[code]) exceptionCallbacks[code](msg);
}

void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char *msg, const char *param_name) {
  if (exceptionArgumentCallbacks[code]) exceptionArgumentCallbacks[code](msg, param_name);
}

char *SWIG_csharp_string(const std::string &s) {
  return stringCallback ? stringCallback(s.c_str()) : nullptr;
}

SWIGEXPORT void SWIGRegisterExceptionCallbacks_Core(
    SWIG_CSharpExceptionCallback_t application, SWIG_CSharpExceptionCallback_t arithmetic,
    SWIG_CSharpExceptionCallback_t divideByZero, SWIG_CSharpExceptionCallback_t indexOutOfRange,
    SWIG_CSharpExceptionCallback_t invalidCast, SWIG_CSharpExceptionCallback_t invalidOperation,
    SWIG_CSharpExceptionCallback_t io, SWIG_CSharpExceptionCallback_t nullReference,
    SWIG_CSharpExceptionCallback_t outOfMemory, SWIG_CSharpExceptionCallback_t overflow,
    SWIG_CSharpExceptionCallback_t system) {
  SWIG_CSharpExceptionCallback_t all[11] = {application, arithmetic, divideByZero, indexOutOfRange, invalidCast,
                                            invalidOperation, io, nullReference, outOfMemory, overflow, system};
  for (int i = 0; i < 11; i++) exceptionCallbacks[i] = all[i];
}

SWIGEXPORT void SWIGRegisterExceptionArgumentCallbacks_Core(SWIG_CSharpExceptionArgumentCallback_t argument,
                                                            SWIG_CSharpExceptionArgumentCallback_t argumentNull,
                                                            SWIG_CSharpExceptionArgumentCallback_t argumentOutOfRange) {
  exceptionArgumentCallbacks[0] = argument;
  exceptionArgumentCallbacks[1] = argumentNull;
  exceptionArgumentCallbacks[2] = argumentOutOfRange;
}

SWIGEXPORT void SWIGRegisterStringCallback_Core(SWIG_CSharpStringHelperCallback callback) {
  stringCallback = callback;
}
