// STAND-IN for the native SDNative library (see sdnative.h): communication adaptors, device
// detection, product definitions' device calls and the product session.
#include <algorithm>
#include <cstdio>
#include <fstream>

#include "sdnative.h"

namespace sd {

void configureDevice(Product& product) {
  Device& device = product.device();
  checkUnlocked(device);
  device.libraryId = product.definition->libraryId;
  device.productId = product.definition->productId;
  device.numberOfMemories = (int)product.memories->items.size();
  device.memories.clear();
  for (auto& memory : product.memories->items)
    for (auto& p : memory->parameters->items) device.memories[memory->space][p->def->id] = p->value;
  for (auto& p : product.systemMemory->parameters->items) device.memories[kSystemNvmMemory][p->def->id] = p->value;
  device.manufacturerData.resize(product.definition->manufacturerDataAreaLength);
  device.ardId = ardIdOf(product);
  device.usage["configurations"]++;
}

// DeviceCompatibility values (src/SolneVan.cs).
enum { kCompatible = 1, kNeedsUpdate = 2, kIncompatible = 3 };

// Compatibility: a device that holds another library or product (non-zero ids that differ) is
// incompatible; otherwise (same product, or blank ids 0) it needs an update when the definition
// has one whose firmware id or version differ from the device's; else it is compatible.
static int compatibility(const ProductDefinition& def, const Device& d) {
  bool blank = d.libraryId == 0 && d.productId == 0;
  if (!blank && (d.libraryId != def.libraryId || d.productId != def.productId)) return kIncompatible;
  if (def.hasUpdate && (d.firmwareId != def.updateFirmwareId || d.firmwareVersion != def.updateFirmwareVersion))
    return kNeedsUpdate;
  return kCompatible;
}

// Writes the definition's firmware update to the device; returns "<firmware id> <version>, radio <version>".
static std::string updateDevice(const ProductDefinition& def, CommunicationAdaptor& adaptor) {
  Device& d = adaptor.dev();
  if (!def.hasUpdate) fail("E_NO_UPDATE", "product " + std::to_string(def.productId));
  d.firmwareId = def.updateFirmwareId;
  d.firmwareVersion = def.updateFirmwareVersion;
  d.radioApplicationVersion = def.updateRadioApplicationVersion;
  return d.firmwareId + " " + d.firmwareVersion + ", radio " + d.radioApplicationVersion;
}

// MFi info: the file named holds one MFi record a line; index (0-based) picks the line that is
// stored as the device's MFi info and returned. Missing file: E_FILE_NOT_FOUND; no such line:
// E_INDEX_OUT_OF_RANGE.
static std::string updateMFiInfo(const char* path, int index, CommunicationAdaptor& adaptor) {
  Device& d = adaptor.dev();
  std::ifstream file(path ? path : "");
  if (!file) fail("E_FILE_NOT_FOUND", path ? path : "");
  std::string line;
  for (int i = 0; std::getline(file, line); i++) {
    if (!line.empty() && line.back() == '\r') line.pop_back();
    if (i == index) return d.mfiInfo = line;
  }
  fail("E_INDEX_OUT_OF_RANGE", "MFi record " + std::to_string(index));
}

// Opens the product's session on the adaptor's device; a new session clears the reboot flag.
static bool initializeDevice(Product& product, const Ptr<CommunicationAdaptor>& adaptor) {
  Device& d = adaptor->dev();
  product.adaptor = adaptor;
  d.rebooted = false;
  d.usage["sessions"]++;
  return true;
}

// Ends the session; the adaptor is kept only so that later device calls record their error on it.
static void closeDevice(Product& product) {
  product.device();
  product.closedAdaptor = product.adaptor;
  product.adaptor = nullptr;
}

// RMS level = (1 + input signal number) * mean of the current memory's parameter values (0 with none).
static double rmsLevel(Product& product) {
  product.device();
  auto& params = product.memory(kActiveMemory).parameters->items;
  double sum = 0;
  for (auto& p : params) sum += p->value;
  return params.empty() ? 0 : (1 + product.inputSignal) * sum / params.size();
}
// Clipping: the RMS level exceeds the largest maximum of the current memory's parameters.
static bool clipping(Product& product) {
  double rms = rmsLevel(product), largest = 0;
  for (auto& p : product.memory(kActiveMemory).parameters->items) largest = std::max(largest, p->def->max);
  return rms > largest;
}
// MAC address: hw::kMacAddressPrefix followed by the device slot as four hex bytes.
static std::string macAddress(const Device& d) {
  char text[16];
  unsigned s = (unsigned)d.slot;
  snprintf(text, sizeof text, "%02X:%02X:%02X:%02X", (s >> 24) & 255, (s >> 16) & 255, (s >> 8) & 255, s & 255);
  return hw::kMacAddressPrefix + std::string(text);
}

// CheckDevice: true when the device holds a configured product (library and product ids non-zero).
static bool checkDevice(CommunicationAdaptor& adaptor) {
  Device& d = adaptor.dev();
  return d.libraryId != 0 && d.productId != 0;
}

static Ptr<DeviceInfo> detect(CommunicationAdaptor& adaptor) {
  auto info = std::make_shared<DeviceInfo>();
  info->state = adaptor.dev();
  info->valid = true;  // the device answered
  return info;
}

}  // namespace sd

using namespace sd;

SD_OBJECT(CommunicationAdaptor)
SD_ENTRY(void*, ProductManager_CreateCommunicationInterface, (void* h, const char* name, int port, const char* options),
         self<ProductManager>(h);
         std::string interfaceName = name ? name : "";
         bool known = false;
         for (const char* n : hw::kInterfaceNames) known = known || interfaceName == n;
         if (!known) fail("E_UNKNOWN_INTERFACE", interfaceName);
         auto adaptor = std::make_shared<CommunicationAdaptor>();
         adaptor->interfaceName = interfaceName;
         adaptor->options = options ? options : "";
         adaptor->port = port;
         adaptor->device = &deviceAt(interfaceName, port);
         return out(adaptor);)
SD_ENTRY(int, CommunicationAdaptor__VerifyNvmWrites, (void* h), return self<CommunicationAdaptor>(h).verifyNvmWrites;)
SD_ENTRY(void, CommunicationAdaptor__SetVerifyNvmWrites, (void* h, int v), self<CommunicationAdaptor>(h).verifyNvmWrites = v;)
SD_ENTRY(int, CommunicationAdaptor__MuteDuringCommunication, (void* h), return self<CommunicationAdaptor>(h).muteDuringCommunication;)
SD_ENTRY(void, CommunicationAdaptor__SetMuteDuringCommunication, (void* h, int v), self<CommunicationAdaptor>(h).muteDuringCommunication = v;)
SD_ENTRY(int, CommunicationAdaptor__GetLastError, (void* h), return self<CommunicationAdaptor>(h).lastError;)
SD_ENTRY(void*, CommunicationAdaptor_DetectDevice, (void* h), return out(detect(self<CommunicationAdaptor>(h)));)
SD_ENTRY(void*, CommunicationAdaptor_BeginDetectDevice, (void* h), auto& a = self<CommunicationAdaptor>(h);
         return beginAsync([&](AsyncResult& r) { r.objectValue = detect(a); });)
SD_ENTRY(void*, CommunicationAdaptor_EndDetectDevice, (void* h, void* r), self<CommunicationAdaptor>(h);
         return out(std::static_pointer_cast<DeviceInfo>(endAsync(r).objectValue));)
SD_ENTRY(int, CommunicationAdaptor_CheckDevice, (void* h), return checkDevice(self<CommunicationAdaptor>(h));)
SD_ENTRY(void*, CommunicationAdaptor_BeginCheckDevice, (void* h), auto& a = self<CommunicationAdaptor>(h);
         return beginAsync([&](AsyncResult& r) { r.intValue = checkDevice(a); });)
SD_ENTRY(int, CommunicationAdaptor_EndCheckDevice, (void* h, void* r), self<CommunicationAdaptor>(h); return endAsync(r).intValue;)
// CloseDevice releases the programmer link; the next call through the adaptor opens it again.
SD_ENTRY(void, CommunicationAdaptor_CloseDevice, (void* h), self<CommunicationAdaptor>(h).dev();)

SD_OBJECT(DeviceInfo)
SD_ENTRY(int, DeviceInfo__GetLibraryId, (void* h), return self<DeviceInfo>(h).state.libraryId;)
SD_ENTRY(int, DeviceInfo__GetProductId, (void* h), return self<DeviceInfo>(h).state.productId;)
SD_ENTRY(int, DeviceInfo__GetSerialId, (void* h), return self<DeviceInfo>(h).state.serialId;)
SD_ENTRY(const char*, DeviceInfo__GetFirmwareId, (void* h), return str(self<DeviceInfo>(h).state.firmwareId);)
SD_ENTRY(const char*, DeviceInfo__GetFirmwareVersion, (void* h), return str(self<DeviceInfo>(h).state.firmwareVersion);)
SD_ENTRY(const char*, DeviceInfo__GetRadioApplicationVersion, (void* h), return str(self<DeviceInfo>(h).state.radioApplicationVersion);)
SD_ENTRY(const char*, DeviceInfo__GetRadioBootloaderVersion, (void* h), return str(self<DeviceInfo>(h).state.radioBootloaderVersion);)
SD_ENTRY(const char*, DeviceInfo__GetRadioSoftDeviceVersion, (void* h), return str(self<DeviceInfo>(h).state.radioSoftDeviceVersion);)
SD_ENTRY(int, DeviceInfo__ParameterLockState, (void* h), return self<DeviceInfo>(h).state.locked;)
SD_ENTRY(int, DeviceInfo__IsValid, (void* h), return self<DeviceInfo>(h).valid;)
SD_ENTRY(int, DeviceInfo__GetChipId, (void* h), self<DeviceInfo>(h); return hw::kChipId;)
SD_ENTRY(int, DeviceInfo__GetChipVersion, (void* h), self<DeviceInfo>(h); return hw::kChipVersion;)
SD_ENTRY(int, DeviceInfo__GetHybridId, (void* h), self<DeviceInfo>(h); return hw::kHybridId;)
SD_ENTRY(int, DeviceInfo__GetHybridRevision, (void* h), self<DeviceInfo>(h); return hw::kHybridRevision;)
SD_ENTRY(int, DeviceInfo__GetHybridTester, (void* h), self<DeviceInfo>(h); return hw::kHybridTester;)
// Hybrid serial = hw::kHybridSerialBase + the device slot.
SD_ENTRY(int, DeviceInfo__GetHybridSerial, (void* h), return hw::kHybridSerialBase + self<DeviceInfo>(h).state.slot;)

SD_OBJECT(ProductDefinition)
SD_ENTRY(void*, ProductDefinition_CreateProduct, (void* h), return out(createProduct(handle<ProductDefinition>(h)));)
SD_ENTRY(int, ProductDefinition_GetDeviceCompatibility, (void* h, void* a),
         auto& def = self<ProductDefinition>(h); return compatibility(def, self<CommunicationAdaptor>(a).dev());)
SD_ENTRY(const char*, ProductDefinition_UpdateDevice, (void* h, void* a),
         return str(updateDevice(self<ProductDefinition>(h), self<CommunicationAdaptor>(a)));)
SD_ENTRY(void*, ProductDefinition_BeginUpdateDevice, (void* h, void* a), auto& def = self<ProductDefinition>(h);
         auto& adaptor = self<CommunicationAdaptor>(a);
         return beginAsync([&](AsyncResult& r) { r.stringValue = updateDevice(def, adaptor); });)
SD_ENTRY(const char*, ProductDefinition_EndUpdateDevice, (void* h, void* r), self<ProductDefinition>(h);
         return str(endAsync(r).stringValue);)
SD_ENTRY(const char*, ProductDefinition_UpdateMFiInfoOnDevice, (void* h, const char* path, int index, void* a),
         self<ProductDefinition>(h); return str(updateMFiInfo(path, index, self<CommunicationAdaptor>(a)));)
SD_ENTRY(void*, ProductDefinition_BeginUpdateMFiInfoOnDevice, (void* h, const char* path, int index, void* a),
         self<ProductDefinition>(h); auto& adaptor = self<CommunicationAdaptor>(a);
         return beginAsync([&](AsyncResult& r) { r.stringValue = updateMFiInfo(path, index, adaptor); });)

SD_OBJECT(Product)
SD_ENTRY(void*, Product__GetDefinition, (void* h), return out(self<Product>(h).definition);)
SD_ENTRY(int, Product_InitializeDevice, (void* h, void* a), return initializeDevice(self<Product>(h), handle<CommunicationAdaptor>(a));)
SD_ENTRY(void*, Product_BeginInitializeDevice, (void* h, void* a), Product& p = self<Product>(h);
         auto& adaptor = handle<CommunicationAdaptor>(a);
         return beginAsync([&](AsyncResult& r) { r.intValue = initializeDevice(p, adaptor); });)
SD_ENTRY(int, Product_EndInitializeDevice, (void* h, void* r), self<Product>(h); return endAsync(r).intValue;)
SD_ENTRY(void, Product_ConfigureDevice, (void* h), configureDevice(self<Product>(h));)
SD_ENTRY(void*, Product_BeginConfigureDevice, (void* h), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { configureDevice(p); });)
SD_ENTRY(void, Product_CloseDevice, (void* h), closeDevice(self<Product>(h));)
SD_ENTRY(void*, Product_BeginCloseDevice, (void* h), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { closeDevice(p); });)
SD_ENTRY(void, Product_ResetDevice, (void* h), self<Product>(h).device().rebooted = true;)
SD_ENTRY(void*, Product_BeginResetDevice, (void* h), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { p.device().rebooted = true; });)
SD_ENTRY(int, Product__Rebooted, (void* h), return self<Product>(h).device().rebooted;)
SD_ENTRY(void, Product_MuteDevice, (void* h, int enable), self<Product>(h).device().muted = enable;)
SD_ENTRY(void*, Product_BeginMuteDevice, (void* h, int enable), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { p.device().muted = enable; });)
SD_ENTRY(int, Product__Muted, (void* h), return self<Product>(h).device().muted;)
SD_ENTRY(void, Product_EnableAirplaneMode, (void* h), self<Product>(h).device().airplaneMode = true;)
// Ear: the CommunicationPort number of the session's adaptor.
SD_ENTRY(int, Product__GetEar, (void* h), Product& p = self<Product>(h); p.device(); return p.adaptor->port;)
SD_ENTRY(double, Product__GetBatteryAverageVoltage, (void* h), self<Product>(h).device(); return hw::kBatteryAverageVoltage;)
SD_ENTRY(const char*, Product__GetDeviceMACAddress, (void* h), return str(macAddress(self<Product>(h).device()));)
SD_ENTRY(double, Product__GetRMSLevel, (void* h), return rmsLevel(self<Product>(h));)
SD_ENTRY(int, Product__ClippingIndicator, (void* h), return clipping(self<Product>(h));)
SD_ENTRY(int, Product__GetSampleRate, (void* h), return self<Product>(h).definition->sampleRate;)
