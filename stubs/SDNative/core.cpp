// STAND-IN for the native SDNative library (see sdnative.h): the callbacks, the error table,
// language references and the ProductManager's own entries.
#include "sdnative.h"

namespace sd {

typedef void (*ExceptionCallback)(const char* message);
typedef const char* (*StringCallback)(const char* text);
static ExceptionCallback g_raise = nullptr;
static StringCallback g_string = nullptr;
thread_local CommunicationAdaptor* t_adaptor = nullptr;

// The error table: name, code, short text, detailed text.
static const ErrorInfo kErrors[] = {
    {"E_OK", 0, "No error", "The operation completed."},
    {"E_INVALID_ARGUMENT", 1, "Invalid argument", "An argument was null or not a value the call accepts."},
    {"E_INDEX_OUT_OF_RANGE", 2, "Index out of range", "The index is past the end of the list or the slots."},
    {"E_UNKNOWN_ERROR", 3, "Unknown error", "The error code or name is not one this library knows."},
    {"E_FILE_NOT_FOUND", 4, "File not found", "The file named by the caller does not exist or cannot be read."},
    {"E_LIBRARY_MALFORMED", 5, "Malformed library", "A record of the library file is not in the library format."},
    {"E_LIBRARY_KEY_REFUSED", 6, "Library key refused", "The key does not unlock this library."},
    {"E_UNKNOWN_INTERFACE", 7, "Unknown interface", "The communication interface name is not one of the interfaces this library provides."},
    {"E_NOT_INITIALIZED", 8, "Not initialized", "The product has no device session: call InitializeDevice first."},
    {"E_NOT_CONNECTED", 9, "Not connected", "The wireless adaptor is not connected to its device."},
    {"E_NO_UPDATE", 10, "No update", "The product definition carries no firmware update."},
    {"E_VALUE_OUT_OF_RANGE", 11, "Value out of range", "The value is outside the range the parameter or setting allows."},
    {"E_PARAMETER_CONSTANT", 12, "Parameter is constant", "A constant parameter cannot be set."},
    {"E_INVALID_MEMORY", 13, "Invalid memory", "The product has no such memory."},
    {"E_PARAMETER_LOCKED", 14, "Parameter access locked", "The device's parameter access is locked."},
    {"E_WRONG_KEY", 15, "Wrong key", "The key does not match the device's parameter lock key."},
    {"E_MANUFACTURER_DATA_BOUNDS", 16, "Outside manufacturer data", "The range lies outside the manufacturer data area."},
    {"E_VOICE_ALERT_MEMORY_FULL", 17, "Voice alert memory full", "The alert does not fit in the voice alert memory left."},
    {"E_PARAM_FILE_MALFORMED", 18, "Malformed parameter file", "A line of the parameter file is not in the parameter file format."},
    {"E_UNKNOWN_PARAMETER", 19, "Unknown parameter", "The product has no parameter with that id."},
    {"E_TEST_BOX_CLOSED", 20, "Test box closed", "The test box must be opened before it measures or generates."},
    {"E_NO_TONE", 21, "No tone", "No tone is being generated for the level detectors to read."},
    {"E_NO_PRODUCT", 22, "No product", "No product was set on the manufacturing object."},
    {"E_GRAPH_NO_DOMAIN", 23, "No graph domain", "SetDomain must be called before the graph points are calculated."},
    {"E_LIVE_DISPLAY_NOT_STARTED", 24, "Live display not started", "The live display must be started before it is read."},
    {"E_UNKNOWN_INDICATOR", 25, "Unknown indicator", "No voice alert or indicator of that name is stored on the device."},
    {"E_UNKNOWN_DEVICE", 26, "Unknown device", "No advertising or bonded device has that id."},
    {"E_NO_ADAPTOR", 27, "No adaptor", "No communication adaptor was set."},
    {"E_CHIRP_TOOL_NOT_RUN", 28, "Chirp tool not run", "The chirp tool has not been run on this product."},
    {"E_AIRPLANE_MODE", 29, "Airplane mode", "The device's radio is off in airplane mode."},
};

const ErrorInfo* findError(const std::string& name) {
  for (const auto& e : kErrors)
    if (name == e.name) return &e;
  return nullptr;
}

const ErrorInfo* findError(int code) {
  for (const auto& e : kErrors)
    if (code == e.code) return &e;
  return nullptr;
}

void fail(const std::string& name, const std::string& context) { throw SDError{name, context}; }

// The adaptor the failed call went through (if any) records the error's code as its LastError.
static const ErrorInfo* recordLastError(const SDError& e) {
  const ErrorInfo* info = findError(e.name);
  if (t_adaptor && info) t_adaptor->lastError = info->code;
  return info;
}

void report(const SDError& e) {
  const ErrorInfo* info = recordLastError(e);
  std::string message = e.name + ": " + (info ? info->text : "error");
  if (!e.context.empty()) message += ": " + e.context;
  if (g_raise) g_raise(message.c_str());
}

const char* str(const std::string& s) { return g_string ? g_string(s.c_str()) : nullptr; }

static Ptr<ProductManager> manager() {
  static Ptr<ProductManager> instance = std::make_shared<ProductManager>();
  return instance;
}

static unsigned& languageRef(SDObject& object, int index) {
  return object.languageRefs[checkIndex(index, kLanguageRefCount, "language reference slot")];
}

}  // namespace sd

using namespace sd;

SD_EXPORT void SWIGRegisterExceptionCallbacks_csharpbindings(ExceptionCallback callback) { g_raise = callback; }
SD_EXPORT void SWIGRegisterStringCallback_csharpbindings(StringCallback callback) { g_string = callback; }

// The constants that the managed csharpbindings class reads once.
SD_ENTRY(const char*, AMPSTRING_get, (), return str(hw::kAmpString);)
SD_ENTRY(int, NULL_get, (), return hw::kNull;)
SD_ENTRY(int, kProductManagerClassId_get, (), return hw::kProductManagerClassId;)
SD_ENTRY(int, JAVA_LANGUAGE_REF_get, (), return kJavaLanguageRef;)
SD_ENTRY(int, COM_LANGUAGE_REF_get, (), return kComLanguageRef;)
SD_ENTRY(int, PYTHON_LANGUAGE_REF_get, (), return kPythonLanguageRef;)

SD_EXPORT void CSharp_SolneVan_delete_SDObject(void* h) { delete static_cast<Ptr<SDObject>*>(h); }
SD_ENTRY(unsigned, SDObject_GetLanguageRef, (void* h, int index), return languageRef(self<SDObject>(h), index);)
SD_ENTRY(void, SDObject_SetLanguageRef, (void* h, int index, unsigned ref), languageRef(self<SDObject>(h), index) = ref;)

SD_OBJECT(ProductManager)
SD_ENTRY(void*, ProductManager_GetInstance, (), return out(manager());)
SD_ENTRY(unsigned, ProductManager__GetVersion, (void* h), self<ProductManager>(h); return hw::kVersion;)
SD_ENTRY(const char*, ProductManager__GetBLEDriverPath, (void* h), return str(self<ProductManager>(h).bleDriverPath);)
SD_ENTRY(void, ProductManager__SetBLEDriverPath, (void* h, const char* path),
         self<ProductManager>(h).bleDriverPath = path ? path : "";)
SD_ENTRY(int, ProductManager_GetCommunicationInterfaceCount, (void* h), self<ProductManager>(h); return hw::kInterfaceCount;)
SD_ENTRY(const char*, ProductManager_GetCommunicationInterfaceString, (void* h, int index), self<ProductManager>(h);
         return str(hw::kInterfaceNames[checkIndex(index, hw::kInterfaceCount, "interface")]);)

static const ErrorInfo& errorByCode(int code) {
  const ErrorInfo* e = findError(code);
  if (!e) fail("E_UNKNOWN_ERROR", "code " + std::to_string(code));
  return *e;
}
static const ErrorInfo& errorByName(const char* name) {
  const ErrorInfo* e = findError(std::string(name ? name : ""));
  if (!e) fail("E_UNKNOWN_ERROR", std::string("name ") + (name ? name : ""));
  return *e;
}
SD_ENTRY(const char*, ProductManager_GetErrorString, (void* h, int code), self<ProductManager>(h); return str(errorByCode(code).text);)
SD_ENTRY(const char*, ProductManager_GetDetailedErrorString, (void* h, int code), self<ProductManager>(h);
         return str(errorByCode(code).detail);)
SD_ENTRY(int, ProductManager_GetErrorCodeFromName, (void* h, const char* name), self<ProductManager>(h); return errorByName(name).code;)
SD_ENTRY(const char*, ProductManager_GetDetailedErrorStringFromName, (void* h, const char* name), self<ProductManager>(h);
         return str(errorByName(name).detail);)

// ---- Shared pieces that several parts use --------------------------------------------------------
namespace sd {

std::mutex& devicesMutex() {
  static std::mutex m;
  return m;
}
static std::vector<std::unique_ptr<Device>>& devices() {
  static std::vector<std::unique_ptr<Device>> all;
  return all;
}
Device& deviceAt(const std::string& interfaceName, int port) {
  std::lock_guard<std::mutex> lock(devicesMutex());
  for (auto& d : devices())
    if (d->interfaceName == interfaceName && d->port == port) return *d;
  devices().push_back(std::make_unique<Device>());
  Device& d = *devices().back();
  d.interfaceName = interfaceName;
  d.port = port;
  d.slot = (int)devices().size();
  return d;
}
std::vector<Device*> allDevices() {
  std::lock_guard<std::mutex> lock(devicesMutex());
  std::vector<Device*> result;
  for (auto& d : devices()) result.push_back(d.get());
  return result;
}
std::string Device::uuid() const {
  char text[16];
  snprintf(text, sizeof text, "%012X", slot);
  return hw::kUuidPrefix + std::string(text);
}

// The device's manufacturer data area of the definition's length, checked for offset..offset+length.
static std::vector<unsigned char>& manufacturerArea(Device& device, int areaLength, int offset, int length) {
  if (offset < 0 || length < 0 || offset + length > areaLength)
    fail("E_MANUFACTURER_DATA_BOUNDS", std::to_string(offset) + "+" + std::to_string(length) + " of " + std::to_string(areaLength));
  if ((int)device.manufacturerData.size() < areaLength) device.manufacturerData.resize(areaLength);
  return device.manufacturerData;
}
void writeManufacturerData(Device& device, int areaLength, int offset, int length, const unsigned char* data) {
  auto& area = manufacturerArea(device, areaLength, offset, length);
  if (length > 0 && !data) fail("E_INVALID_ARGUMENT", "no data");
  std::copy(data, data + length, area.begin() + offset);
}
std::vector<unsigned char> readManufacturerData(Device& device, int areaLength, int offset, int length) {
  auto& area = manufacturerArea(device, areaLength, offset, length);
  return std::vector<unsigned char>(area.begin() + offset, area.begin() + offset + length);
}
int voiceAlertsUsedMemory(const Device& device) {
  int used = 0;
  for (auto& alert : device.voiceAlerts) used += (int)alert.size();
  return used;
}
void storeVoiceAlert(Device& device, int length, const unsigned char* data) {
  if (length <= 0 || !data) fail("E_INVALID_ARGUMENT", "empty voice alert");
  if (voiceAlertsUsedMemory(device) + length > hw::kVoiceAlertMemory)
    fail("E_VOICE_ALERT_MEMORY_FULL", std::to_string(length) + " bytes");
  device.voiceAlerts.emplace_back(data, data + length);
}

std::map<std::string, double> Device::currentValues() const {
  auto stored = memories.find(currentMemory);
  return stored == memories.end() ? std::map<std::string, double>() : stored->second;
}
double Device::currentMemorySum() const {
  double sum = 0;
  for (auto& entry : currentValues()) sum += entry.second;
  return sum;
}

Device& CommunicationAdaptor::dev() {
  t_adaptor = this;
  if (!device || (wireless && !connected)) fail("E_NOT_CONNECTED", interfaceName);
  return *device;
}

void EventHandler::post(int type, const std::string& data) {
  std::lock_guard<std::mutex> lock(mutex);
  auto event = std::make_shared<Event>();
  event->type = type;
  event->data = data;
  queue.push_back(event);
  ready.notify_all();
}

void* beginAsync(const std::function<void(AsyncResult&)>& work) {
  auto result = std::make_shared<AsyncResult>();
  try {
    work(*result);
  } catch (const SDError& e) {
    recordLastError(e);
    result->failed = true;
    result->error = e;
  }
  return out(result);
}
AsyncResult& endAsync(void* asyncHandle) {
  AsyncResult& result = self<AsyncResult>(asyncHandle);
  if (result.failed) throw result.error;
  return result;
}

Ptr<Parameter> ParameterList::find(const std::string& id) const {
  for (auto& p : items)
    if (p->def->id == id) return p;
  return nullptr;
}

Device& Product::device() {
  if (!adaptor) t_adaptor = closedAdaptor.get();
  if (!adaptor) fail("E_NOT_INITIALIZED", "product " + std::to_string(definition->productId));
  return adaptor->dev();
}
ParameterMemory& Product::memory(int space) {
  if (space == kSystemNvmMemory || space == kSystemActiveMemory) return *systemMemory;
  if (space == kActiveMemory) space = currentMemory;
  return *memories->items[storedMemory(space)];
}
int Product::storedMemory(int memory) const {
  if (memory < 0 || memory >= (int)memories->items.size()) fail("E_INVALID_MEMORY", "memory " + std::to_string(memory));
  return memory;
}

Ptr<ParameterList> parametersOf(const Ptr<ProductDefinition>& owner, const std::vector<ParamDef>& defs) {
  auto list = std::make_shared<ParameterList>();
  for (const ParamDef& def : defs) {
    auto parameter = std::make_shared<Parameter>();
    parameter->definition = owner;
    parameter->def = &def;
    parameter->value = def.def;
    list->items.push_back(parameter);
  }
  return list;
}
static Ptr<ParameterMemory> memoryOf(const Ptr<ProductDefinition>& definition, const std::vector<ParamDef>& defs, int space) {
  auto memory = std::make_shared<ParameterMemory>();
  memory->space = space;
  memory->parameters = parametersOf(definition, defs);
  return memory;
}
Ptr<Product> createProduct(const Ptr<ProductDefinition>& definition) {
  auto product = std::make_shared<Product>();
  product->definition = definition;
  for (int i = 0; i < definition->numberOfMemories; i++)
    product->memories->items.push_back(memoryOf(definition, definition->memoryParams, i));
  product->systemMemory = memoryOf(definition, definition->systemParams, kSystemNvmMemory);
  return product;
}

}  // namespace sd

SD_OBJECT(AsyncResult)
SD_ENTRY(int, AsyncResult__IsCanceled, (void* h), return self<AsyncResult>(h).canceled;)
SD_ENTRY(int, AsyncResult__IsFinished, (void* h), return self<AsyncResult>(h).finished;)
SD_ENTRY(int, AsyncResult__GetProgressMaximum, (void* h), return self<AsyncResult>(h).progressMaximum;)
SD_ENTRY(int, AsyncResult_GetProgressValue, (void* h), return self<AsyncResult>(h).progressValue;)
// The work already ran when Begin returned, so a cancel only marks the result.
SD_ENTRY(void, AsyncResult_Cancel, (void* h), self<AsyncResult>(h).canceled = true;)
SD_ENTRY(void, AsyncResult_GetResult, (void* h), endAsync(h);)

// The vectors of doubles and strings that lists of values hand out through GetVector.
SD_ENTRY(unsigned, doubleVector_size, (void* v), return (unsigned)static_cast<std::vector<double>*>(v)->size();)
SD_ENTRY(double, doubleVector_getitem, (void* v, int i), auto& vec = *static_cast<std::vector<double>*>(v);
         return vec[checkIndex(i, vec.size())];)
SD_ENTRY(unsigned, stringVector_size, (void* v), return (unsigned)static_cast<std::vector<std::string>*>(v)->size();)
SD_ENTRY(const char*, stringVector_getitem, (void* v, int i), auto& vec = *static_cast<std::vector<std::string>*>(v);
         return str(vec[checkIndex(i, vec.size())]);)
