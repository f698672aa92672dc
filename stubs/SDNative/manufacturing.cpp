// STAND-IN for the native SDNative library (see sdnative.h): the manufacturing object (level
// detectors, tone, compensation gains, serial id, parameter lock key), the test boxes, and the
// adaptor's parameter lock. Nothing here is measured: every result is a formula, written beside its
// function, over what earlier calls stored.
//
// One Manufacturing object per GetManufacturing call; it owns its list of test boxes (one per
// hw::kTestBoxNames). Its device is the one of the adaptor given to InitializeDevice, or else the
// one of the set product's session. A test box measures that same device (its manufacturing
// object's), so a box whose manufacturing object is gone, or has no device, cannot measure.
#include <algorithm>

#include "sdnative.h"

namespace sd {

// TransducerPort values (see src/SolneVan.cs). The level detectors, preamps and compensation gains
// sit on the input ports 1..hw::kNumberOfLevelDetectors.
enum { kMicrophone1 = 1, kTelecoil = 3 };

struct Manufacturing;

struct TestBox : SDObject {
  std::string name;
  std::weak_ptr<Manufacturing> owner;  // the box measures its manufacturing object's device
  bool open = false, magnetic = false;
  enum { kNoSignal, kPureTone, kComplexSignal } signal = kNoSignal;
  double level = hw::kTestBoxLevelMin, frequency = hw::kTestBoxFrequencyMin;
  Ptr<ProductDefinition> settingDefs = std::make_shared<ProductDefinition>();  // owns the settings' ParamDefs (systemParams)
  Ptr<ParameterList> settings;  // Level, Frequency, MagneticField (read-only)
  void requireOpen() const {
    if (!open) fail("E_TEST_BOX_CLOSED", name);
  }
  void sync() {  // the settings show the box's generator state
    settings->items[0]->value = level;
    settings->items[1]->value = frequency;
    settings->items[2]->value = magnetic;
  }
  Ptr<FreqPoint> measure(double f);
};
struct TestBoxList : ListOf<TestBox> {};

struct Manufacturing : SDObject {
  Ptr<Product> product;
  Ptr<CommunicationAdaptor> adaptor;
  bool serialSet = false, keySet = false;
  int serial = 0, key[4] = {0, 0, 0, 0};
  bool modeling = false;  // PrepareDeviceForModeling: the device runs flat
  bool toneOn = false;
  int toneFrequency = 0, toneAmplitude = 0;
  std::map<int, double> compensation;  // port -> compensation gain
  Ptr<TestBoxList> testBoxes = std::make_shared<TestBoxList>();

  Device& dev() {
    if (adaptor) return adaptor->dev();
    if (product) return product->device();
    fail("E_NOT_INITIALIZED", "manufacturing has no device: call InitializeDevice");
  }
  ProductDefinition& definition() {
    if (!product) fail("E_NO_PRODUCT");
    return *product->definition;
  }
  static void checkPort(int port) {
    if (port < kMicrophone1 || port > hw::kNumberOfLevelDetectors) fail("E_INVALID_ARGUMENT", "port " + std::to_string(port));
  }
  // device gain = 0 while prepared for modeling, else the sum of the values in the device's current memory
  double deviceGain() {
    Device& d = dev();
    return modeling ? 0 : d.currentMemorySum();
  }
  // preamp gain(port) = device gain + the port's number
  double preampGain(int port) {
    checkPort(port);
    return deviceGain() + port;
  }
  // level(port) = tone amplitude + preamp gain(port) + compensation gain(port)
  double level(int port) {
    checkPort(port);
    if (!toneOn) fail("E_NO_TONE");
    return toneAmplitude + preampGain(port) + compensation[port];
  }
};

// magnitude(f) = box level + preamp gain of the box's input port (telecoil in magnetic field mode,
// else microphone 1) when the box's signal covers f (a complex signal covers every frequency, a
// pure tone only its own), else 0; phase = 0 (the simulated path adds no delay)
Ptr<FreqPoint> TestBox::measure(double f) {
  requireOpen();
  auto m = owner.lock();
  if (!m) fail("E_NOT_INITIALIZED", name + " has no manufacturing object");
  auto point = std::make_shared<FreqPoint>();
  point->frequency = f;
  bool covered = signal == kComplexSignal || (signal == kPureTone && f == frequency);
  point->magnitude = covered ? level + m->preampGain(magnetic ? kTelecoil : kMicrophone1) : 0;
  return point;
}

static void checkRange(double value, double min, double max, const char* what) {
  if (value < min || value > max) fail("E_VALUE_OUT_OF_RANGE", std::string(what) + " " + std::to_string(value));
}

static Ptr<TestBox> makeTestBox(const std::string& name, const Ptr<Manufacturing>& owner) {
  auto box = std::make_shared<TestBox>();
  box->name = name;
  box->owner = owner;
  auto def = [&](const char* id, int type, double min, double max, const char* units, const char* description) {
    ParamDef d;
    d.id = d.name = id;
    d.type = type;
    d.min = d.def = min;
    d.max = max;
    d.units = units;
    d.description = description;
    d.shortModuleName = d.longModuleName = name;
    d.constant = true;
    box->settingDefs->systemParams.push_back(d);
  };
  def("Level", kDouble, hw::kTestBoxLevelMin, hw::kTestBoxLevelMax, "dB SPL", "Level of the generated signal");
  def("Frequency", kDouble, hw::kTestBoxFrequencyMin, hw::kTestBoxFrequencyMax, "Hz", "Frequency of the pure tone");
  def("MagneticField", kBoolean, 0, 1, "", "Generates a magnetic field instead of sound");
  box->settings = parametersOf(box->settingDefs, box->settingDefs->systemParams);
  box->sync();
  return box;
}

static Ptr<Manufacturing> makeManufacturing() {
  auto m = std::make_shared<Manufacturing>();
  for (const char* name : hw::kTestBoxNames) m->testBoxes->items.push_back(makeTestBox(name, m));
  return m;
}

}  // namespace sd

using namespace sd;

SD_OBJECT(Manufacturing)
SD_ENTRY(void*, ProductManager_GetManufacturing, (void* h), self<ProductManager>(h); return out(makeManufacturing());)
SD_ENTRY(void, Manufacturing_SetProduct, (void* h, void* p), self<Manufacturing>(h).product = p ? handle<Product>(p) : nullptr;)
SD_ENTRY(void, Manufacturing_InitializeDevice, (void* h, void* a), auto adaptor = handle<CommunicationAdaptor>(a);
         adaptor->dev(); self<Manufacturing>(h).adaptor = adaptor;)
SD_ENTRY(void, Manufacturing_PrepareDeviceForModeling, (void* h, int enable), Manufacturing& m = self<Manufacturing>(h);
         m.dev(); m.modeling = enable != 0;)
SD_ENTRY(int, Manufacturing__GetSampleRate, (void* h), return self<Manufacturing>(h).definition().sampleRate;)
SD_ENTRY(int, Manufacturing__GetNumberOfLevelDetectors, (void* h), self<Manufacturing>(h); return hw::kNumberOfLevelDetectors;)
SD_ENTRY(void, Manufacturing_GenerateTone, (void* h, int frequency, int amplitude), Manufacturing& m = self<Manufacturing>(h);
         m.dev(); m.toneOn = true; m.toneFrequency = frequency; m.toneAmplitude = amplitude;)
SD_ENTRY(void, Manufacturing_StopTone, (void* h), Manufacturing& m = self<Manufacturing>(h); m.dev(); m.toneOn = false;)
// Detector i (0-based) reads port i + 1; entries past the last detector are left as they were.
SD_ENTRY(void, Manufacturing_ReadLevelDetectors, (void* h, int length, double* levels), Manufacturing& m = self<Manufacturing>(h);
         if (length < 0) fail("E_INDEX_OUT_OF_RANGE", "length " + std::to_string(length));
         if (length > 0 && !levels) fail("E_INVALID_ARGUMENT", "no level array");
         for (int i = 0; i < std::min(length, hw::kNumberOfLevelDetectors); i++) levels[i] = m.level(i + 1);)
SD_ENTRY(double, Manufacturing_ReadLevelDetector, (void* h, int port), return self<Manufacturing>(h).level(port);)
SD_ENTRY(double, Manufacturing_ReadPreampGain, (void* h, int port), return self<Manufacturing>(h).preampGain(port);)
SD_ENTRY(void, Manufacturing_SetCompensationGain, (void* h, int port, double gain), Manufacturing::checkPort(port);
         self<Manufacturing>(h).compensation[port] = gain;)
SD_ENTRY(double, Manufacturing_GetCompensationGainValue, (void* h, int port), Manufacturing::checkPort(port);
         return self<Manufacturing>(h).compensation[port];)
SD_ENTRY(void, Manufacturing_SetSerialID, (void* h, int serial), Manufacturing& m = self<Manufacturing>(h);
         m.serial = serial; m.serialSet = true;)
SD_ENTRY(void, Manufacturing_SetParameterLockKey, (void* h, int k0, int k1, int k2, int k3), Manufacturing& m = self<Manufacturing>(h);
         int key[4] = {k0, k1, k2, k3}; std::copy(key, key + 4, m.key); m.keySet = true;)
// Writes the set product (a product without its own session uses the manufacturing adaptor), then
// the serial id and the parameter lock key set earlier.
SD_ENTRY(void, Manufacturing_ConfigureDevice, (void* h), Manufacturing& m = self<Manufacturing>(h);
         Device& device = m.dev();
         checkUnlocked(device);
         if (m.product) { if (!m.product->adaptor) m.product->adaptor = m.adaptor; configureDevice(*m.product); }
         if (m.serialSet) device.serialId = m.serial;
         if (m.keySet) std::copy(m.key, m.key + 4, device.lockKey);)
SD_ENTRY(int, Manufacturing_GetManufacturerDataAreaLength, (void* h), return self<Manufacturing>(h).definition().manufacturerDataAreaLength;)
SD_ENTRY(void, Manufacturing_WriteManufacturerData, (void* h, int offset, int length, const unsigned char* data),
         Manufacturing& m = self<Manufacturing>(h);
         writeManufacturerData(m.dev(), m.definition().manufacturerDataAreaLength, offset, length, data);)
SD_ENTRY(void, Manufacturing_WriteVoiceAlert, (void* h, int length, const unsigned char* data),
         storeVoiceAlert(self<Manufacturing>(h).dev(), length, data);)
SD_ENTRY(void*, Manufacturing__GetTestBoxList, (void* h), return out(self<Manufacturing>(h).testBoxes);)

SD_LIST(TestBoxList, TestBoxVector, TestBox)
static Ptr<TestBox> testBoxById(void* h, const char* id) {
  for (auto& box : self<TestBoxList>(h).items)
    if (id && box->name == id) return box;
  return nullptr;
}
SD_ENTRY(void*, TestBoxList_GetById, (void* h, const char* id), return out(testBoxById(h, id));)
SD_ENTRY(int, TestBoxList_ContainsId, (void* h, const char* id), return testBoxById(h, id) != nullptr;)

SD_OBJECT(TestBox)
SD_ENTRY(const char*, TestBox__GetName, (void* h), return str(self<TestBox>(h).name);)
SD_ENTRY(void*, TestBox__GetSettings, (void* h), return out(self<TestBox>(h).settings);)
SD_ENTRY(void, TestBox_Open, (void* h), self<TestBox>(h).open = true;)
SD_ENTRY(int, TestBox_IsOpen, (void* h), return self<TestBox>(h).open;)
SD_ENTRY(void, TestBox_CloseDevice, (void* h), TestBox& box = self<TestBox>(h); box.open = false; box.signal = TestBox::kNoSignal;)
SD_ENTRY(void, TestBox_GeneratePureTone, (void* h, double level, double frequency), TestBox& box = self<TestBox>(h);
         box.requireOpen();
         checkRange(level, hw::kTestBoxLevelMin, hw::kTestBoxLevelMax, "level");
         checkRange(frequency, hw::kTestBoxFrequencyMin, hw::kTestBoxFrequencyMax, "frequency");
         box.signal = TestBox::kPureTone; box.level = level; box.frequency = frequency; box.sync();)
SD_ENTRY(void, TestBox_GenerateComplexSignal, (void* h, double level), TestBox& box = self<TestBox>(h);
         box.requireOpen();
         checkRange(level, hw::kTestBoxLevelMin, hw::kTestBoxLevelMax, "level");
         box.signal = TestBox::kComplexSignal; box.level = level; box.sync();)
SD_ENTRY(void, TestBox_Stop, (void* h), self<TestBox>(h).signal = TestBox::kNoSignal;)
SD_ENTRY(void, TestBox_SetMagneticFieldMode, (void* h, int generate), TestBox& box = self<TestBox>(h);
         box.magnetic = generate != 0; box.sync();)
SD_ENTRY(void*, TestBox_MeasurePureTone, (void* h, double frequency), return out(self<TestBox>(h).measure(frequency));)
SD_ENTRY(void*, TestBox_MeasureComplexSignal, (void* h, int length, const double* frequencies), TestBox& box = self<TestBox>(h);
         box.requireOpen();
         if (length < 0 || (length > 0 && !frequencies)) fail("E_INVALID_ARGUMENT", "frequencies");
         auto points = std::make_shared<FreqPointList>();
         for (int i = 0; i < length; i++) points->items.push_back(box.measure(frequencies[i]));
         return out(points);)

// The adaptor's parameter lock: the key is the one ConfigureDevice wrote to the device.
SD_ENTRY(void, CommunicationAdaptor_LockParameterAccess, (void* h), self<CommunicationAdaptor>(h).dev().locked = true;)
SD_ENTRY(void, CommunicationAdaptor_UnlockParameterAccess, (void* h, int k0, int k1, int k2, int k3),
         Device& device = self<CommunicationAdaptor>(h).dev(); int key[4] = {k0, k1, k2, k3};
         if (!std::equal(key, key + 4, device.lockKey)) fail("E_WRONG_KEY");
         device.locked = false;)
