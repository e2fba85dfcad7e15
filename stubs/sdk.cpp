// Stand-in for the native face-analysis engine, which can't be had here: the FaceSdk error
// registration, ConfigManager and the constants of Main and the records.
#include <sys/stat.h>

#include "faces.h"

EXPORT void SWIGRegisterExceptionCallbacks_FaceSdk(ExceptionCallback callback) { sdk_callback = callback; }

SDK_ENTRY(void*, new_ConfigManager__SWIG_0, (), { return new ConfigManager(); })
SDK_ENTRY(void*, new_ConfigManager__SWIG_1, (const char* path), {
  struct stat info;
  if (!path || stat(path, &info) != 0) fail(ConfigError, std::string("no configuration at ") + (path ? path : "(null)"));
  return new ConfigManager{path};
})
SDK_ENTRY(void*, new_ConfigManager__SWIG_2, (void* other), { return new ConfigManager(deref<ConfigManager>(other)); })
SDK_ENTRY(void, delete_ConfigManager, (void* p), { delete static_cast<ConfigManager*>(p); })
SDK_ENTRY(char*, ConfigManager_Version, (), { return malloc_string("native stand-in 1.0"); })

SDK_ENTRY(int, FACE_FEATURES_NUM_get, (), { return FACE_FEATURES_NUM; })
SDK_ENTRY(int, LEFT_EYE_get, (), { return LEFT_EYE; })
SDK_ENTRY(int, RIGHT_EYE_get, (), { return RIGHT_EYE; })
SDK_ENTRY(int, MOUTH_get, (), { return MOUTH; })
SDK_ENTRY(int, NOSE_get, (), { return NOSE; })

SDK_ENTRY(int, Attributes_GLASSES_TYPES_get, (), { return GLASSES_TYPES; })
SDK_ENTRY(int, Attributes_FACIAL_HAIR_TYPES_get, (), { return FACIAL_HAIR_TYPES; })
SDK_ENTRY(int, Attributes_HAIR_COLORS_get, (), { return HAIR_COLORS; })
SDK_ENTRY(int, Attributes_HAIR_TYPES_get, (), { return HAIR_TYPES; })
SDK_ENTRY(int, Attributes_HEADWEAR_TYPES_get, (), { return HEADWEAR_TYPES; })
SDK_ENTRY(int, Demographics_GENDER_TYPES_get, (), { return GENDER_TYPES; })
SDK_ENTRY(int, Demographics_ETHNICITY_TYPES_get, (), { return ETHNICITY_TYPES; })
SDK_ENTRY(int, Emotions_TYPES_COUNT_get, (), { return EMOTIONS_TYPES; })
SDK_ENTRY(int, FaceMaskEstimation_TYPES_COUNT_get, (), { return FACE_MASK_TYPES; })
