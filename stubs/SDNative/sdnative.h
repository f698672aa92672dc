// STAND-IN: this is not the real SDNative library. It is a plain stand-in, written from the
// managed wrappers in src/ that call it, so that the bindings can run without the programmers,
// hearing devices, test boxes and radios the real library drives. Every value it returns was
// stored by an earlier call, read from a file the caller named, or computed from those; the only
// constants are the facts of the simulated hardware in namespace sd::hw below.
//
// Shape: every SDK object is a struct derived from sd::SDObject and owned by std::shared_ptr. A
// handle given to C# is a `new std::shared_ptr<T>`; delete_T deletes that shared_ptr, and
// T_SWIGSmartPtrUpcast hands out a `new std::shared_ptr<SDObject>` copy that delete_SDObject
// deletes. A vector handed out by GetVector lives inside its list (C# never deletes it). bool
// arguments and results are int (4-byte BOOL marshalling). Strings go back through the string
// callback that the managed side registered; errors go through its exception callback.
#pragma once

#include <condition_variable>
#include <cstring>
#include <deque>
#include <functional>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <vector>

#define SD_EXPORT extern "C" __attribute__((visibility("default")))

namespace sd {

// ---- The simulated hardware: the stand-in's only constants -------------------------------------
namespace hw {
constexpr const char* kInterfaceNames[] = {"HI-PRO", "NOAHlink", "CAA", "DSP3"};
constexpr int kInterfaceCount = sizeof(kInterfaceNames) / sizeof(kInterfaceNames[0]);
constexpr unsigned kVersion = 0x00010200;  // this stand-in's version, 1.2.0
constexpr int kChipId = 0x5A;
constexpr int kChipVersion = 3;
constexpr int kHybridId = 0x2201;
constexpr int kHybridRevision = 4;
constexpr int kHybridTester = 7;
constexpr int kHybridSerialBase = 100000;  // a device's hybrid serial is this plus its slot number
constexpr const char* kFactoryFirmwareId = "FW-BASE";       // what a blank device runs
constexpr const char* kFactoryFirmwareVersion = "1.0.0";
constexpr const char* kRadioApplicationVersion = "1.0.0";
constexpr const char* kRadioBootloaderVersion = "0.9.1";
constexpr const char* kRadioSoftDeviceVersion = "7.2.0";
constexpr double kBatteryAverageVoltage = 1.25;
constexpr const char* kMacAddressPrefix = "02:5D:";  // followed by four bytes of the device slot
constexpr const char* kUuidPrefix = "5D000000-0000-4000-8000-";  // followed by six bytes of the device slot
constexpr int kVoiceAlertMemory = 4096;                // bytes of voice-alert memory
constexpr int kNumberOfLevelDetectors = 4;
constexpr const char* kTestBoxNames[] = {"TB-1", "TB-2"};
constexpr int kTestBoxCount = 2;
constexpr double kTestBoxLevelMin = 0, kTestBoxLevelMax = 120;             // dB SPL a test box generates
constexpr double kTestBoxFrequencyMin = 100, kTestBoxFrequencyMax = 10000;  // Hz a test box generates
constexpr int kVolumeMin = -126, kVolumeMax = -1, kVolumeDefault = -20;
constexpr int kBatteryLevel = 1250;  // millivolts the radio reports
constexpr const char* kManufacturerName = "SolneVan";
constexpr const char* kHardwareRevision = "B";
constexpr const char* kAmpString = "&";           // the AMPSTRING constant
constexpr int kNull = 0;                          // the NULL constant
constexpr int kProductManagerClassId = 0x504D;    // the ProductManager's class id
}  // namespace hw

// ParameterSpace values (see src/SolneVan.cs).
constexpr int kSystemNvmMemory = -3, kSystemActiveMemory = -2, kActiveMemory = -1;
// ParameterType values.
enum { kUnknownType = 0, kInteger = 1, kDouble = 2, kBoolean = 3, kIndexedList = 4, kIndexedTextList = 5, kByte = 6 };

// ---- Errors -------------------------------------------------------------------------------------
// One table (core.cpp) serves the ProductManager error look-ups. An entry point raises an error by
// throwing SDError; its guard hands "NAME: text[: context]" to the managed exception callback and
// returns a zero value, and the adaptor in use (if any) records the code as its LastError.
struct ErrorInfo { const char* name; int code; const char* text; const char* detail; };
const ErrorInfo* findError(const std::string& name);
const ErrorInfo* findError(int code);
struct SDError { std::string name; std::string context; };
[[noreturn]] void fail(const std::string& name, const std::string& context = "");
void report(const SDError& e);

// Strings returned to C# go through the registered string callback.
const char* str(const std::string& s);

// ---- Objects and handles ------------------------------------------------------------------------
// The slots of SDObject::languageRefs, one each for JAVA, COM and PYTHON references.
enum { kJavaLanguageRef = 0, kComLanguageRef = 1, kPythonLanguageRef = 2, kLanguageRefCount = 3 };
struct SDObject {
  virtual ~SDObject() = default;
  unsigned languageRefs[kLanguageRefCount] = {0, 0, 0};
};
template <class T> using Ptr = std::shared_ptr<T>;

template <class T> Ptr<T>& handle(void* h) {
  if (!h) fail("E_INVALID_ARGUMENT", "null object");
  return *static_cast<Ptr<T>*>(h);
}
template <class T> T& self(void* h) { return *handle<T>(h); }
template <class T> void* out(const Ptr<T>& p) { return p ? new Ptr<T>(p) : nullptr; }

// An index into a list, vector or slots of the given size; past the end is E_INDEX_OUT_OF_RANGE,
// whose context names what was indexed.
inline size_t checkIndex(long long index, size_t size, const char* what = "index") {
  if (index < 0 || index >= (long long)size) fail("E_INDEX_OUT_OF_RANGE", what + (" " + std::to_string(index)));
  return (size_t)index;
}

template <class T> struct ListOf : SDObject {
  std::vector<Ptr<T>> items;
  Ptr<T> at(unsigned index) const { return items[checkIndex(index, items.size())]; }
};

struct CommunicationAdaptor;
extern thread_local CommunicationAdaptor* t_adaptor;  // the adaptor the current call goes through

template <class R, class F> R guard(F f) {
  t_adaptor = nullptr;
  try {
    return f();
  } catch (const SDError& e) {
    report(e);
    return R();
  }
}

}  // namespace sd

// Exports delete_T and T_SWIGSmartPtrUpcast for an SDK object type.
#define SD_OBJECT(T)                                                                       \
  SD_EXPORT void CSharp_SolneVan_delete_##T(void* h) { delete static_cast<sd::Ptr<sd::T>*>(h); } \
  SD_EXPORT void* CSharp_SolneVan_##T##_SWIGSmartPtrUpcast(void* h) {                      \
    return h ? new sd::Ptr<sd::SDObject>(*static_cast<sd::Ptr<sd::T>*>(h)) : nullptr;       \
  }
// An entry point whose body runs under the error guard: SD_ENTRY(int, Foo__GetBar, (void* h), return ...;)
#define SD_ENTRY(RET, NAME, PARAMS, ...) \
  SD_EXPORT RET CSharp_SolneVan_##NAME PARAMS { return sd::guard<RET>([&]() -> RET { __VA_ARGS__ }); }
// A vector handed out by a list's GetVector: its size and its elements, for enumeration. getitem
// refers to the element in place in the vector; the caller does not own it.
#define SD_VECTOR(V, T)                                                                             \
  SD_ENTRY(unsigned, V##_size, (void* v), return (unsigned)static_cast<std::vector<sd::Ptr<sd::T>>*>(v)->size();) \
  SD_ENTRY(void*, V##_getitem, (void* v, int i), auto& vec = *static_cast<std::vector<sd::Ptr<sd::T>>*>(v);     \
           return &vec[sd::checkIndex(i, vec.size())];)
// A list of SDK objects (an sd::ListOf<T>): its delete and upcast, Count, GetItem, and the vector
// V that GetVector hands out.
#define SD_LIST(L, V, T)                                                                                          \
  SD_OBJECT(L)                                                                                                    \
  SD_ENTRY(int, L##__GetCount, (void* h), return (int)sd::self<sd::L>(h).items.size();)                           \
  SD_ENTRY(void*, L##_GetItem, (void* h, unsigned index), return sd::out(sd::self<sd::L>(h).at(index));)          \
  SD_ENTRY(void*, L##_GetVector, (void* h), return &sd::self<sd::L>(h).items;)                                    \
  SD_VECTOR(V, T)

namespace sd {

// The manager is one per process; every GetInstance hands out a new handle to it (core.cpp).
struct ProductManager : SDObject {
  std::string bleDriverPath;
};

// ---- Product library (library.cpp) --------------------------------------------------------------
// The library file: plain text, one record a line, fields separated by '|'; blank lines and
// lines starting with '#' are skipped. param, graph and display records belong to the product
// record above them; a list field separates its items with ';'.
//   library|<id>|<description>|<platform name>|<sample rate>
//   product|<id>|<description>|<memories>|<manufacturer data length>[|<update firmware id>|<update firmware version>|<update radio application version>]
//   param|<memory|system>|<id>|<type>|<min>|<max>|<default>|<values>|<units>|<name>|<description>|<short module>|<long module>|<constant 0/1>
//       type: integer, double, boolean, indexedlist, indexedtextlist or byte; values: the
//       numbers of an indexedlist or the texts of an indexedtextlist (empty otherwise), whose
//       min, max and default are indexes
//   graph|<graph id number>
//   display|<live display type number>|<name>
//   model|<id>|<transducer model type number>|<ard ids>|<points: frequency:magnitude:phase>
// The parameter file (LoadParamFile), same layout:
//   param|<memory number|system>|<parameter id>|<value>     (an index for list types, 0/1 for boolean)
//   mfgdata|<offset>|<bytes as hex, e.g. 0A1B2C>
//   voicealert|<bytes as hex>
struct ParamDef {
  std::string id;
  int type = kUnknownType;
  double min = 0, max = 0, def = 0;  // list types: the range is the index range, def an index
  std::vector<double> listValues;          // kIndexedList
  std::vector<std::string> textValues;     // kIndexedTextList
  std::string units, name, description, shortModuleName, longModuleName;
  bool constant = false;
};
struct LiveDisplayDef { int type = 0; std::string name; };

struct FreqPoint : SDObject { double frequency = 0, magnitude = 0, phase = 0; };
struct FreqPointList : ListOf<FreqPoint> {};
struct TransducerModel : SDObject {
  std::string id;
  int type = 0;  // TransducerModelType
  std::vector<int> ardIds;
  Ptr<FreqPointList> data = std::make_shared<FreqPointList>();
};
struct TransducerModelList : ListOf<TransducerModel> {};

struct ProductDefinition : SDObject {
  int libraryId = 0, productId = 0;
  std::string description;
  int numberOfMemories = 0, manufacturerDataAreaLength = 0;
  bool hasUpdate = false;
  std::string updateFirmwareId, updateFirmwareVersion, updateRadioApplicationVersion;
  std::vector<ParamDef> memoryParams, systemParams;
  std::vector<int> graphIds;  // GraphId values
  std::vector<LiveDisplayDef> liveDisplays;
  int sampleRate = 0;                       // the library's
  Ptr<TransducerModelList> libraryModels;   // the library's transducer models
  std::string platformName;                 // the library's
};
struct ProductDefinitionList : ListOf<ProductDefinition> {};

struct Library : SDObject {
  int libraryId = 0;
  std::string description, platformName;
  int sampleRate = 0;
  Ptr<ProductDefinitionList> products = std::make_shared<ProductDefinitionList>();
  Ptr<TransducerModelList> transducerModels = std::make_shared<TransducerModelList>();
};
Ptr<Library> loadLibrary(const std::string& path);  // E_FILE_NOT_FOUND / E_LIBRARY_MALFORMED

// ---- Simulated devices (session.cpp) ------------------------------------------------------------
// One per (interface name, port), alive for the whole process.
struct Device {
  std::string interfaceName;
  int port = 0;
  int slot = 0;  // creation order, 1-based; used for hybrid serial, MAC address and uuid
  int libraryId = 0, productId = 0, serialId = 0;
  std::string firmwareId = hw::kFactoryFirmwareId, firmwareVersion = hw::kFactoryFirmwareVersion;
  std::string radioApplicationVersion = hw::kRadioApplicationVersion;
  std::string radioBootloaderVersion = hw::kRadioBootloaderVersion;
  std::string radioSoftDeviceVersion = hw::kRadioSoftDeviceVersion;
  int lockKey[4] = {0, 0, 0, 0};
  bool locked = false;
  int numberOfMemories = 0;  // memories configured on the device
  std::map<int, std::map<std::string, double>> memories;  // memory (0.., kSystemNvmMemory) -> id -> value
  int currentMemory = 0;
  std::vector<unsigned char> manufacturerData;
  std::vector<std::vector<unsigned char>> voiceAlerts;
  std::map<std::string, int> usage;  // what the device counted ("sessions", "configurations", ...) since a log reset
  int ardId = 0;
  bool muted = false, airplaneMode = false, rebooted = false;
  bool advertising = false, connected = false;
  std::vector<std::string> bonds;
  std::string mfiInfo;
  int volume = hw::kVolumeDefault, auxAttenuation = 0, micAttenuation = 0;
  int streamAddress = 0, streamChannelList = 0;
  std::vector<unsigned char> streamKey;
  std::string uuid() const;  // the id a wireless scan reports for this device
  std::map<std::string, double> currentValues() const;  // the values stored in the current memory, by id
  double currentMemorySum() const;                      // the sum of those values
};
Device& deviceAt(const std::string& interfaceName, int port);
std::vector<Device*> allDevices();
std::mutex& devicesMutex();
// Shared by the product's and the manufacturing object's writes (core.cpp):
// E_MANUFACTURER_DATA_BOUNDS outside the definition's area; E_VOICE_ALERT_MEMORY_FULL past the
// hw::kVoiceAlertMemory bytes that all alerts share.
void writeManufacturerData(Device& device, int areaLength, int offset, int length, const unsigned char* data);
std::vector<unsigned char> readManufacturerData(Device& device, int areaLength, int offset, int length);
void storeVoiceAlert(Device& device, int length, const unsigned char* data);
int voiceAlertsUsedMemory(const Device& device);
void checkUnlocked(Device& device);  // E_PARAMETER_LOCKED while parameter access is locked (params.cpp)

// ---- Events (wireless.cpp) ----------------------------------------------------------------------
struct Event : SDObject { int type = 0; std::string data; };  // EventType
enum { kUnknownEvent = 0, kAdaptorStateChanged = 1, kAcousticIndicatorPlayed = 2 };
struct EventHandler : SDObject {
  std::mutex mutex;
  std::condition_variable ready;
  std::deque<Ptr<Event>> queue;
  bool exited = false;
  void post(int type, const std::string& data);
};

struct CommunicationAdaptor : SDObject {
  std::string interfaceName, options;
  int port = 0;
  Device* device = nullptr;       // wired: its port's device; wireless: the device of the uuid
  bool wireless = false, connected = false;
  bool verifyNvmWrites = false, muteDuringCommunication = false;
  int lastError = 0;
  Ptr<EventHandler> eventHandler;
  Device& dev();  // the device this call goes through; wireless and not connected: E_NOT_CONNECTED
};

struct DeviceInfo : SDObject {  // a snapshot of a device's state at detection
  Device state;
  bool valid = false;
};

// A Begin call does its work at once and returns a finished AsyncResult holding the value or the
// error; the End call returns the value or raises the error.
struct AsyncResult : SDObject {
  bool finished = true, canceled = false;
  int progressMaximum = 100, progressValue = 100;
  bool failed = false;
  SDError error;
  int intValue = 0;
  std::string stringValue;
  Ptr<SDObject> objectValue;
  std::vector<unsigned char> bytes;
};
void* beginAsync(const std::function<void(AsyncResult&)>& work);
AsyncResult& endAsync(void* asyncHandle);  // raises the stored error

// ---- Products and parameters (session.cpp, params.cpp) -------------------------------------------
// Values by type: kInteger/kByte use the int view, kDouble the double view, kBoolean the boolean
// view (0/1); kIndexedList and kIndexedTextList hold an index into their values (int view), and
// the double view of kIndexedList is the listed value at that index.
struct Parameter : SDObject {
  Ptr<ProductDefinition> definition;  // keeps def alive
  const ParamDef* def = nullptr;
  double value = 0;
};
struct ParameterList : ListOf<Parameter> {
  Ptr<Parameter> find(const std::string& id) const;
};
// One parameter for each definition, at its default; owner keeps the definitions alive (core.cpp).
Ptr<ParameterList> parametersOf(const Ptr<ProductDefinition>& owner, const std::vector<ParamDef>& defs);
// The double view of a stored value: the listed value at the index for kIndexedList (params.cpp).
double doubleView(const ParamDef& def, double value);
struct ParameterMemory : SDObject {
  int space = 0;  // ParameterSpace of this memory
  Ptr<ParameterList> parameters = std::make_shared<ParameterList>();
};
struct ParameterMemoryList : ListOf<ParameterMemory> {};
struct IndexedList : SDObject { std::vector<double> items; };
struct IndexedTextList : SDObject { std::vector<std::string> items; };

struct Product : SDObject {
  Ptr<ProductDefinition> definition;
  Ptr<ParameterMemoryList> memories = std::make_shared<ParameterMemoryList>();
  Ptr<ParameterMemory> systemMemory = std::make_shared<ParameterMemory>();
  int currentMemory = 0;
  int inputSignal = 0;  // InputSignalType
  Ptr<CommunicationAdaptor> adaptor;  // the session's, set by InitializeDevice
  Ptr<CommunicationAdaptor> closedAdaptor;  // the adaptor of a closed session: later device calls record their error on it
  Device& device();  // the session's device; no session: E_NOT_INITIALIZED
  ParameterMemory& memory(int space);  // kSystemNvmMemory/kSystemActiveMemory: system; kActiveMemory: current; else storedMemory
  int storedMemory(int memory) const;  // a stored memory's number, 0 .. count - 1; else E_INVALID_MEMORY
  std::map<int, Ptr<TransducerModel>> transducerModels;  // TransducerPort -> model set on it
  int chirpToolStatus = 1;  // ChirpToolStatusType: not run
  std::vector<double> chirpFrequencyResponse, chirpImpulseResponse;
};
Ptr<Product> createProduct(const Ptr<ProductDefinition>& definition);
void configureDevice(Product& product);  // writes ids, every memory, system memory and ARD id
int ardIdOf(const Product& product);     // the ARD id that configuring writes (params.cpp)
std::vector<std::string> split(const std::string& text, char separator);  // library.cpp
bool parseNumber(const std::string& text, double& value);  // the whole text is a number (library.cpp)

}  // namespace sd
