// STAND-IN for the native SDNative library (see sdnative.h): wireless discovery and connection,
// the event queue and the wireless remote control. A wired adaptor's EnterPairingMode makes its
// device advertise; a scan lists the advertising devices; a wireless adaptor reaches the device of
// a uuid that advertises or holds a bond, and once connected it works like a wired one.
#include "sdnative.h"

namespace sd {

struct AdvertisementData : SDObject { std::string name, id, manufacturingData; };
struct ScanList : ListOf<AdvertisementData> {};
struct ConnectedDevice : SDObject { std::string name, id; };
struct ConnectedDeviceList : ListOf<ConnectedDevice> {};
struct iOSConnectedDevice : SDObject { std::string name, id; };
struct iOSConnectedDeviceList : ListOf<iOSConnectedDevice> {};

// The name a device advertises and is listed by: "<product id>-<serial id>".
static std::string nameOf(const Device& d) { return std::to_string(d.productId) + "-" + std::to_string(d.serialId); }

// Manufacturing data in an advertisement: the device's manufacturer data as upper-case hex, two digits a byte.
static std::string hexOf(const std::vector<unsigned char>& bytes) {
  static const char digits[] = "0123456789ABCDEF";
  std::string text;
  for (unsigned char b : bytes) text += {digits[b >> 4], digits[b & 15]};
  return text;
}

static bool bonded(const Device& d, const std::string& uuid) {
  for (auto& bond : d.bonds)
    if (bond == uuid) return true;
  return false;
}

// The devices that are connected and, when mfiOnly, also hold MFi info.
template <class List, class Item> static Ptr<List> connectedDevices(bool mfiOnly) {
  auto list = std::make_shared<List>();
  for (Device* d : allDevices())
    if (d->connected && (!mfiOnly || !d->mfiInfo.empty())) {
      auto item = std::make_shared<Item>();
      item->name = nameOf(*d);
      item->id = d->uuid();
      list->items.push_back(item);
    }
  return list;
}

// Connect/Disconnect: the adaptor's and device's connection state; each posts an
// kAdaptorStateChanged event whose data is the WirelessCommunicationAdaptorStateType number.
enum { kDisconnected = 1, kConnected = 3 };
static void setConnected(CommunicationAdaptor& adaptor, bool connected) {
  if (!adaptor.device) fail("E_NOT_CONNECTED", adaptor.interfaceName);
  Device& d = *adaptor.device;
  std::string uuid = d.uuid();
  // Connecting needs the device to advertise or to hold this uuid's bond; it then bonds and stops advertising.
  if (connected && !d.advertising && !bonded(d, uuid)) fail("E_UNKNOWN_DEVICE", uuid);
  if (connected && d.airplaneMode) fail("E_AIRPLANE_MODE", uuid);  // the radio is off
  if (connected && !bonded(d, uuid)) d.bonds.push_back(uuid);
  if (connected) d.advertising = false;
  adaptor.connected = d.connected = connected;
  if (adaptor.eventHandler) adaptor.eventHandler->post(kAdaptorStateChanged, std::to_string(connected ? kConnected : kDisconnected));
}

// The remote control reaches its device through the adaptor set on it.
struct WirelessControl : SDObject {
  Ptr<CommunicationAdaptor> adaptor;
  Device& dev() {
    if (!adaptor) fail("E_NO_ADAPTOR", "wireless control");
    return adaptor->dev();
  }
};
static void checkRange(int value, int min, int max, const char* what) {
  if (value < min || value > max)
    fail("E_VALUE_OUT_OF_RANGE", std::string(what) + " " + std::to_string(value) + " not in " + std::to_string(min) + ".." + std::to_string(max));
}

}  // namespace sd

using namespace sd;

// ---- Discovery ------------------------------------------------------------------------------------
SD_ENTRY(void, CommunicationAdaptor_EnterPairingMode, (void* h), self<CommunicationAdaptor>(h).dev().advertising = true;)
SD_ENTRY(void, CommunicationAdaptor_ClearBondTableOnDevice, (void* h), self<CommunicationAdaptor>(h).dev().bonds.clear();)

// A scan lists every advertising device that is not in airplane mode; clearBondTable also clears the bonds of those devices.
SD_ENTRY(void*, ProductManager_BeginScanForWirelessDevices,
         (void* h, int type, const char* comPort, int port, const char* options, int clearBondTable), self<ProductManager>(h);
         return beginAsync([&](AsyncResult& r) {
           auto list = std::make_shared<ScanList>();
           for (Device* d : allDevices())
             if (d->advertising && !d->airplaneMode) {
               if (clearBondTable) d->bonds.clear();
               auto ad = std::make_shared<AdvertisementData>();
               ad->name = nameOf(*d);
               ad->id = d->uuid();
               ad->manufacturingData = hexOf(d->manufacturerData);
               list->items.push_back(ad);
             }
           r.objectValue = list;
         });)
SD_ENTRY(void*, ProductManager_EndScanForWirelessDevices, (void* h, void* a), self<ProductManager>(h);
         return out(std::static_pointer_cast<ScanList>(endAsync(a).objectValue));)

SD_LIST(ScanList, AdvertisementDataVector, AdvertisementData)
SD_OBJECT(AdvertisementData)
SD_ENTRY(const char*, AdvertisementData__GetName, (void* h), return str(self<AdvertisementData>(h).name);)
SD_ENTRY(const char*, AdvertisementData__GetId, (void* h), return str(self<AdvertisementData>(h).id);)
SD_ENTRY(const char*, AdvertisementData__GetManufacturingData, (void* h), return str(self<AdvertisementData>(h).manufacturingData);)

// ---- Connection -----------------------------------------------------------------------------------
// A wireless adaptor reaches the device of a uuid that advertises or holds a bond; it takes that
// device's interface name and port, and starts disconnected.
SD_ENTRY(void*, ProductManager_CreateWirelessCommunicationInterface, (void* h, const char* uuid), self<ProductManager>(h);
         std::string id = uuid ? uuid : "";
         for (Device* d : allDevices())
           if (d->uuid() == id && (d->advertising || !d->bonds.empty())) {
             auto adaptor = std::make_shared<CommunicationAdaptor>();
             adaptor->interfaceName = d->interfaceName;
             adaptor->port = d->port;
             adaptor->device = d;
             adaptor->wireless = true;
             return out(adaptor);
           }
         fail("E_UNKNOWN_DEVICE", id);)
SD_ENTRY(void, CommunicationAdaptor_Connect, (void* h), setConnected(self<CommunicationAdaptor>(h), true);)
SD_ENTRY(void, CommunicationAdaptor_Disconnect, (void* h), setConnected(self<CommunicationAdaptor>(h), false);)

SD_ENTRY(void*, ProductManager_WirelessGetConnectedDevices, (void* h), self<ProductManager>(h);
         return out(connectedDevices<ConnectedDeviceList, ConnectedDevice>(false));)
SD_LIST(ConnectedDeviceList, ConnectedDeviceVector, ConnectedDevice)
SD_OBJECT(ConnectedDevice)
SD_ENTRY(const char*, ConnectedDevice__GetName, (void* h), return str(self<ConnectedDevice>(h).name);)
SD_ENTRY(const char*, ConnectedDevice__GetId, (void* h), return str(self<ConnectedDevice>(h).id);)

SD_ENTRY(void*, ProductManager_iOSGetConnectedDevices, (void* h), self<ProductManager>(h);
         return out(connectedDevices<iOSConnectedDeviceList, iOSConnectedDevice>(true));)
SD_LIST(iOSConnectedDeviceList, iOSConnectedDeviceVector, iOSConnectedDevice)
SD_OBJECT(iOSConnectedDevice)
SD_ENTRY(const char*, iOSConnectedDevice__GetName, (void* h), return str(self<iOSConnectedDevice>(h).name);)
SD_ENTRY(const char*, iOSConnectedDevice__GetId, (void* h), return str(self<iOSConnectedDevice>(h).id);)

// ---- Events ---------------------------------------------------------------------------------------
SD_ENTRY(void*, ProductManager_GetEventHandler, (void* h), self<ProductManager>(h); return out(std::make_shared<EventHandler>());)
SD_ENTRY(void, CommunicationAdaptor_SetEventHandler, (void* h, void* e),
         self<CommunicationAdaptor>(h).eventHandler = e ? handle<EventHandler>(e) : nullptr;)
SD_OBJECT(EventHandler)
// The oldest queued event; waits while there is none; null once Exit was called.
SD_ENTRY(void*, EventHandler_GetEvent, (void* h), Ptr<EventHandler> handler = handle<EventHandler>(h);
         std::unique_lock<std::mutex> lock(handler->mutex);
         handler->ready.wait(lock, [&] { return handler->exited || !handler->queue.empty(); });
         if (handler->exited) return nullptr;
         Ptr<Event> event = handler->queue.front();
         handler->queue.pop_front();
         return out(event);)
SD_ENTRY(void, EventHandler_Exit, (void* h), EventHandler& handler = self<EventHandler>(h);
         std::lock_guard<std::mutex> lock(handler.mutex);
         handler.exited = true;
         handler.ready.notify_all();)
SD_OBJECT(Event)
SD_ENTRY(int, Event__GetType, (void* h), return self<Event>(h).type;)
SD_ENTRY(const char*, Event__GetData, (void* h), return str(self<Event>(h).data);)

// ---- Wireless remote control ----------------------------------------------------------------------
SD_ENTRY(void*, ProductManager_GetWirelessControl, (void* h), self<ProductManager>(h); return out(std::make_shared<WirelessControl>());)
SD_OBJECT(WirelessControl)
SD_ENTRY(void, WirelessControl_SetCommunicationAdaptor, (void* h, void* a),
         self<WirelessControl>(h).adaptor = a ? handle<CommunicationAdaptor>(a) : nullptr;)
SD_ENTRY(int, WirelessControl__GetVolume, (void* h), return self<WirelessControl>(h).dev().volume;)
SD_ENTRY(void, WirelessControl__SetVolume, (void* h, int v), Device& d = self<WirelessControl>(h).dev();
         checkRange(v, hw::kVolumeMin, hw::kVolumeMax, "volume");
         d.volume = v;)
// ChangeVolume: volume + 1 (up, true) or - 1 (down), an error past hw::kVolumeMin..kVolumeMax.
SD_ENTRY(void, WirelessControl_ChangeVolume, (void* h, int up), Device& d = self<WirelessControl>(h).dev();
         checkRange(d.volume + (up ? 1 : -1), hw::kVolumeMin, hw::kVolumeMax, "volume");
         d.volume += up ? 1 : -1;)
SD_ENTRY(int, WirelessControl__GetCurrentMemory, (void* h), return self<WirelessControl>(h).dev().currentMemory;)
SD_ENTRY(void, WirelessControl__SetCurrentMemory, (void* h, int m), Device& d = self<WirelessControl>(h).dev();
         checkRange(m, 0, d.numberOfMemories - 1, "memory");
         d.currentMemory = m;)
// ChangeMemory: (current + 1) or (current - 1) modulo the configured memories (wraps around).
SD_ENTRY(void, WirelessControl_ChangeMemory, (void* h, int next), Device& d = self<WirelessControl>(h).dev();
         if (d.numberOfMemories < 1) fail("E_VALUE_OUT_OF_RANGE", "no memories configured");
         d.currentMemory = (d.currentMemory + (next ? 1 : -1) + d.numberOfMemories) % d.numberOfMemories;)
SD_ENTRY(int, WirelessControl__GetNumberOfMemories, (void* h), return self<WirelessControl>(h).dev().numberOfMemories;)
// MemoryEnabled: 0 <= memory < the configured memories.
SD_ENTRY(int, WirelessControl_MemoryEnabled, (void* h, int m), Device& d = self<WirelessControl>(h).dev();
         return m >= 0 && m < d.numberOfMemories;)
SD_ENTRY(int, WirelessControl__GetBatteryLevel, (void* h), self<WirelessControl>(h).dev(); return hw::kBatteryLevel;)
SD_ENTRY(int, WirelessControl__GetAuxAttenuation, (void* h), return self<WirelessControl>(h).dev().auxAttenuation;)
SD_ENTRY(void, WirelessControl__SetAuxAttenuation, (void* h, int v), self<WirelessControl>(h).dev().auxAttenuation = v;)
SD_ENTRY(int, WirelessControl__GetMicAttenuation, (void* h), return self<WirelessControl>(h).dev().micAttenuation;)
SD_ENTRY(void, WirelessControl__SetMicAttenuation, (void* h, int v), self<WirelessControl>(h).dev().micAttenuation = v;)
// ECMemory: the last configured memory, numberOfMemories - 1 (kUnspecifiedMemory, -99, when none).
SD_ENTRY(int, WirelessControl__GetECMemory, (void* h), Device& d = self<WirelessControl>(h).dev();
         return d.numberOfMemories > 0 ? d.numberOfMemories - 1 : -99;)
SD_ENTRY(int, WirelessControl__GetStreamAddress, (void* h), return self<WirelessControl>(h).dev().streamAddress;)
SD_ENTRY(void, WirelessControl__SetStreamAddress, (void* h, int v), self<WirelessControl>(h).dev().streamAddress = v;)
SD_ENTRY(int, WirelessControl__GetStreamChannelList, (void* h), return self<WirelessControl>(h).dev().streamChannelList;)
SD_ENTRY(void, WirelessControl__SetStreamChannelList, (void* h, int v), self<WirelessControl>(h).dev().streamChannelList = v;)
// Reading copies the first length bytes of the stored key; more than it holds is an error.
SD_ENTRY(void, WirelessControl_ReadStreamEncryptionKey, (void* h, int length, unsigned char* data),
         Device& d = self<WirelessControl>(h).dev();
         checkRange(length, 0, (int)d.streamKey.size(), "key length");
         if (length > 0 && !data) fail("E_INVALID_ARGUMENT", "no buffer");
         std::copy(d.streamKey.begin(), d.streamKey.begin() + length, data);)
SD_ENTRY(void, WirelessControl_WriteStreamEncryptionKey, (void* h, int length, unsigned char* data),
         Device& d = self<WirelessControl>(h).dev();
         if (length < 0 || (length > 0 && !data)) fail("E_INVALID_ARGUMENT", "key length " + std::to_string(length));
         d.streamKey.assign(data, data + length);)
SD_ENTRY(const char*, WirelessControl__GetManufacturerName, (void* h), self<WirelessControl>(h).dev(); return str(hw::kManufacturerName);)
// ModelNumber: the device's product id in decimal; SerialNumber: its serial id in decimal.
SD_ENTRY(const char*, WirelessControl__GetModelNumber, (void* h), return str(std::to_string(self<WirelessControl>(h).dev().productId));)
SD_ENTRY(const char*, WirelessControl__GetSerialNumber, (void* h), return str(std::to_string(self<WirelessControl>(h).dev().serialId));)
SD_ENTRY(const char*, WirelessControl__GetHardwareRevision, (void* h), self<WirelessControl>(h).dev(); return str(hw::kHardwareRevision);)
