// STAND-IN for the native SDNative library (see sdnative.h): parameters, device memories, the
// parameter file, manufacturer data and the product's transducer models.
//
// The parameter file (LoadParamFile) is plain text, one record a line, fields separated by '|';
// blank lines and lines starting with '#' are skipped (see also sdnative.h and demo.param):
//   param|<memory number|system>|<parameter id>|<value>   (an index for list types, 0/1 for boolean)
//   mfgdata|<offset>|<bytes as hex, e.g. 0A1B2C>           (written only with writeManufacturerData)
//   voicealert|<bytes as hex>                              (stored only with writeVoiceAlertData)
// The whole file is read and checked before anything is set: a missing file is E_FILE_NOT_FOUND,
// a bad line E_PARAM_FILE_MALFORMED, an id the memory lacks E_UNKNOWN_PARAMETER, a memory the
// product lacks E_INVALID_MEMORY, and each value follows the rules of setting it by hand.
#include <cctype>
#include <cmath>
#include <fstream>

#include "sdnative.h"

namespace sd {

// The double view: the listed value at the index for kIndexedList, the value itself otherwise.
double doubleView(const ParamDef& def, double value) {
  if (def.type == kIndexedList && value >= 0 && value < def.listValues.size()) return def.listValues[(size_t)value];
  return value;
}

// The ARD id configuring writes: the sum of the first ARD id of each model set on the product
// (a model without ARD ids counts 0).
int ardIdOf(const Product& product) {
  int sum = 0;
  for (auto& entry : product.transducerModels)
    if (entry.second && !entry.second->ardIds.empty()) sum += entry.second->ardIds[0];
  return sum;
}

void checkUnlocked(Device& device) {
  if (device.locked) fail("E_PARAMETER_LOCKED", device.interfaceName + " port " + std::to_string(device.port));
}

namespace {

bool isWhole(int type) { return type != kDouble; }

// A value (the stored form: an index for list types, 0/1 for boolean) is valid when it lies in
// min..max and, for every type but kDouble, is a whole number.
bool valid(const ParamDef& def, double value) {
  return value >= def.min && value <= def.max && (!isWhole(def.type) || value == std::floor(value));
}

void checkValue(const Parameter& p, double value) {
  if (p.def->constant) fail("E_PARAMETER_CONSTANT", p.def->id);
  if (!valid(*p.def, value)) fail("E_VALUE_OUT_OF_RANGE", p.def->id + " = " + std::to_string(value));
}
void setValue(Parameter& p, double value) {
  checkValue(p, value);
  p.value = value;
}

// The stored form of a double view value: for kIndexedList the index of that listed value (-1
// when it is not listed), the value itself otherwise.
double fromDouble(const ParamDef& def, double value) {
  if (def.type != kIndexedList) return value;
  for (size_t i = 0; i < def.listValues.size(); i++)
    if (def.listValues[i] == value) return (double)i;
  return -1;
}

// WriteParameters: the product's values of that memory go to the device's memory of that space.
void writeMemory(Product& product, int space) {
  ParameterMemory& memory = product.memory(space);
  Device& device = product.device();
  checkUnlocked(device);
  for (auto& p : memory.parameters->items) device.memories[memory.space][p->def->id] = p->value;
}

// ReadParameters: the values the device holds for that memory come back into the product;
// parameters the device holds no value for keep theirs.
void readMemory(Product& product, int space) {
  ParameterMemory& memory = product.memory(space);
  Device& device = product.device();
  auto stored = device.memories.find(memory.space);
  if (stored == device.memories.end()) return;
  for (auto& p : memory.parameters->items) {
    auto value = stored->second.find(p->def->id);
    if (value != stored->second.end()) p->value = value->second;
  }
}

// ---- The parameter file ----
std::vector<unsigned char> hexBytes(const std::string& text, const std::function<void()>& malformed) {
  std::vector<unsigned char> bytes;
  if (text.empty() || text.size() % 2) malformed();
  for (size_t i = 0; i < text.size(); i += 2) {
    if (!isxdigit((unsigned char)text[i]) || !isxdigit((unsigned char)text[i + 1])) malformed();
    bytes.push_back((unsigned char)std::stoi(text.substr(i, 2), nullptr, 16));
  }
  return bytes;
}

double number(const std::string& text, const std::function<void()>& malformed) {
  double value = 0;
  if (!parseNumber(text, value)) malformed();
  return value;
}

void loadParamFile(Product& product, const std::string& path, bool configure, bool manufacturerData, bool voiceAlerts) {
  std::ifstream file(path);
  if (!file) fail("E_FILE_NOT_FOUND", path);
  std::vector<std::pair<Ptr<Parameter>, double>> values;
  std::vector<std::pair<int, std::vector<unsigned char>>> mfgData;
  std::vector<std::vector<unsigned char>> alerts;
  std::string text;
  for (int line = 1; std::getline(file, text); line++) {
    if (!text.empty() && text.back() == '\r') text.pop_back();
    if (text.empty() || text[0] == '#') continue;
    std::string where = path + " line " + std::to_string(line);
    auto malformed = [&]() { fail("E_PARAM_FILE_MALFORMED", where); };
    std::vector<std::string> f = split(text, '|');
    if (f[0] == "param" && f.size() == 4) {
      ParameterMemory& memory = f[1] == "system" ? *product.systemMemory : product.memory(product.storedMemory((int)number(f[1], malformed)));
      Ptr<Parameter> p = memory.parameters->find(f[2]);
      if (!p) fail("E_UNKNOWN_PARAMETER", where + ": " + f[2]);
      values.emplace_back(p, number(f[3], malformed));
      checkValue(*p, values.back().second);
    } else if (f[0] == "mfgdata" && f.size() == 3) {
      mfgData.emplace_back((int)number(f[1], malformed), hexBytes(f[2], malformed));
    } else if (f[0] == "voicealert" && f.size() == 2) {
      alerts.push_back(hexBytes(f[1], malformed));
    } else {
      malformed();
    }
  }
  if (configure) checkUnlocked(product.device());
  for (auto& v : values) v.first->value = v.second;  // each was checked as it was read
  if (configure) configureDevice(product);
  if (manufacturerData)
    for (auto& d : mfgData)
      writeManufacturerData(product.device(), product.definition->manufacturerDataAreaLength, d.first, (int)d.second.size(), d.second.data());
  if (voiceAlerts)
    for (auto& a : alerts) storeVoiceAlert(product.device(), (int)a.size(), a.data());
}

// ---- Manufacturer data: the device's area of the definition's length ----
std::vector<unsigned char> readManufacturerData(Product& product, int offset, int length) {
  Device& device = product.device();
  return sd::readManufacturerData(device, product.definition->manufacturerDataAreaLength, offset, length);
}
void copyOut(const std::vector<unsigned char>& bytes, int length, unsigned char* data) {
  if (length < 0 || length > (int)bytes.size() || (length > 0 && !data)) fail("E_INVALID_ARGUMENT", "length " + std::to_string(length));
  std::copy(bytes.begin(), bytes.begin() + length, data);
}

// ---- Transducer models ----
// The model type a port takes by default: microphones kMicrophoneSensitivityModel(1), telecoil
// kTelecoilSensitivityModel(2), DAI kDAISensitivityModel(3), receiver kReceiverSensitivityModel(4).
int defaultModelType(int port) {
  switch (port) {
    case 1: case 2: return 1;  // kMicrophone1, kMicrophone2
    case 3: return 2;          // kTelecoil
    case 4: return 3;          // kDAI
    case 5: return 4;          // kReceiver1
  }
  return 0;
}
int transducerPort(int port) {
  if (!defaultModelType(port)) fail("E_INVALID_ARGUMENT", "transducer port " + std::to_string(port));
  return port;
}

}  // namespace
}  // namespace sd

using namespace sd;

// ---- Memories and parameter lists ----
SD_ENTRY(void*, Product__GetMemories, (void* h), return out(self<Product>(h).memories);)
SD_ENTRY(void*, Product__GetSystemMemory, (void* h), return out(self<Product>(h).systemMemory);)
SD_LIST(ParameterMemoryList, ParameterMemoryVector, ParameterMemory)
SD_OBJECT(ParameterMemory)
SD_ENTRY(void*, ParameterMemory__GetParameters, (void* h), return out(self<ParameterMemory>(h).parameters);)
SD_LIST(ParameterList, ParameterVector, Parameter)
SD_ENTRY(void*, ParameterList_GetById, (void* h, const char* id), return out(self<ParameterList>(h).find(id ? id : ""));)
SD_ENTRY(int, ParameterList_ContainsId, (void* h, const char* id), return self<ParameterList>(h).find(id ? id : "") != nullptr;)

// ---- Parameter ----
static const ParamDef& def(void* h) { return *self<Parameter>(h).def; }
SD_OBJECT(Parameter)
SD_ENTRY(const char*, Parameter__GetId, (void* h), return str(def(h).id);)
SD_ENTRY(int, Parameter__GetType, (void* h), return def(h).type;)
SD_ENTRY(int, Parameter__IsConstant, (void* h), return def(h).constant;)
SD_ENTRY(const char*, Parameter__GetName, (void* h), return str(def(h).name);)
SD_ENTRY(const char*, Parameter__GetUnits, (void* h), return str(def(h).units);)
SD_ENTRY(const char*, Parameter__GetDescription, (void* h), return str(def(h).description);)
SD_ENTRY(const char*, Parameter__GetShortModuleName, (void* h), return str(def(h).shortModuleName);)
SD_ENTRY(const char*, Parameter__GetLongModuleName, (void* h), return str(def(h).longModuleName);)
// The int view: the stored value (an index for list types, 0/1 for boolean), rounded.
SD_ENTRY(int, Parameter__GetValue, (void* h), return (int)std::lround(self<Parameter>(h).value);)
SD_ENTRY(void, Parameter__SetValue, (void* h, int value), setValue(self<Parameter>(h), value);)
SD_ENTRY(int, Parameter__GetMin, (void* h), return (int)std::lround(def(h).min);)
SD_ENTRY(int, Parameter__GetMax, (void* h), return (int)std::lround(def(h).max);)
SD_ENTRY(int, Parameter__GetDefaultValue, (void* h), return (int)std::lround(def(h).def);)
SD_ENTRY(int, Parameter_IsValidIntValue, (void* h, int value), return valid(def(h), value);)
// The double view (kIndexedList: the listed value at the index).
SD_ENTRY(double, Parameter__GetDoubleValue, (void* h), return doubleView(def(h), self<Parameter>(h).value);)
SD_ENTRY(void, Parameter__SetDoubleValue, (void* h, double value), setValue(self<Parameter>(h), fromDouble(def(h), value));)
SD_ENTRY(double, Parameter__GetDoubleMin, (void* h), return doubleView(def(h), def(h).min);)
SD_ENTRY(double, Parameter__GetDoubleMax, (void* h), return doubleView(def(h), def(h).max);)
SD_ENTRY(double, Parameter__GetDoubleDefaultValue, (void* h), return doubleView(def(h), def(h).def);)
SD_ENTRY(int, Parameter_IsValidDoubleValue, (void* h, double value), return valid(def(h), fromDouble(def(h), value));)
// The boolean view: the stored value is not 0.
SD_ENTRY(int, Parameter__BooleanValue, (void* h), return self<Parameter>(h).value != 0;)
SD_ENTRY(void, Parameter__SetBooleanValue, (void* h, int value), setValue(self<Parameter>(h), value ? 1 : 0);)
SD_ENTRY(int, Parameter__BooleanDefaultValue, (void* h), return def(h).def != 0;)
SD_ENTRY(int, Parameter_IsValidBooleanValue, (void* h, int value), return valid(def(h), value ? 1 : 0);)
// The listed numbers of a kIndexedList and texts of a kIndexedTextList (empty for other types).
SD_ENTRY(void*, Parameter__GetListValues, (void* h), auto list = std::make_shared<IndexedList>();
         list->items = def(h).listValues; return out(list);)
SD_ENTRY(void*, Parameter__GetTextListValues, (void* h), auto list = std::make_shared<IndexedTextList>();
         list->items = def(h).textValues; return out(list);)

SD_OBJECT(IndexedList)
SD_ENTRY(int, IndexedList__GetCount, (void* h), return (int)self<IndexedList>(h).items.size();)
SD_ENTRY(double, IndexedList_GetItem, (void* h, unsigned index), auto& items = self<IndexedList>(h).items;
         return items[checkIndex(index, items.size())];)
SD_ENTRY(void*, IndexedList_GetVector, (void* h), return &self<IndexedList>(h).items;)
SD_OBJECT(IndexedTextList)
SD_ENTRY(int, IndexedTextList__GetCount, (void* h), return (int)self<IndexedTextList>(h).items.size();)
SD_ENTRY(const char*, IndexedTextList_GetItem, (void* h, unsigned index), auto& items = self<IndexedTextList>(h).items;
         return str(items[checkIndex(index, items.size())]);)
SD_ENTRY(void*, IndexedTextList_GetVector, (void* h), return &self<IndexedTextList>(h).items;)

// ---- Memories on the device ----
SD_ENTRY(int, Product__GetCurrentMemory, (void* h), return self<Product>(h).currentMemory;)
SD_ENTRY(void, Product__SetCurrentMemory, (void* h, int memory), Product& p = self<Product>(h); p.currentMemory = p.storedMemory(memory);)
SD_ENTRY(void, Product_SwitchToMemory, (void* h, int memory), Product& p = self<Product>(h);
         int m = p.storedMemory(memory); p.device().currentMemory = m; p.currentMemory = m;)
// RefreshParameters: the device's current memory (when the product has it) becomes the
// product's, and that memory's values are read back from the device.
SD_ENTRY(void, Product_RefreshParameters, (void* h), Product& p = self<Product>(h); Device& d = p.device();
         if (d.currentMemory >= 0 && d.currentMemory < (int)p.memories->items.size()) p.currentMemory = d.currentMemory;
         readMemory(p, p.currentMemory);)
SD_ENTRY(void, Product_ReadParameters, (void* h, int memory), readMemory(self<Product>(h), memory);)
SD_ENTRY(void*, Product_BeginReadParameters, (void* h, int memory), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { readMemory(p, memory); });)
SD_ENTRY(void, Product_WriteParameters, (void* h, int memory), writeMemory(self<Product>(h), memory);)
SD_ENTRY(void*, Product_BeginWriteParameters, (void* h, int memory), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { writeMemory(p, memory); });)

// ---- Parameter file ----
SD_ENTRY(void, Product_LoadParamFile, (void* h, const char* path, int configure, int mfg, int alerts),
         loadParamFile(self<Product>(h), path ? path : "", configure, mfg, alerts);)
SD_ENTRY(void*, Product_BeginLoadParamFile, (void* h, const char* path, int configure, int mfg, int alerts), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { loadParamFile(p, path ? path : "", configure, mfg, alerts); });)

// ---- Manufacturer data ----
SD_ENTRY(void, Product_ReadManufacturerData, (void* h, int offset, int length, unsigned char* data),
         copyOut(readManufacturerData(self<Product>(h), offset, length), length, data);)
// The Begin call keeps the bytes read in its AsyncResult; the End call copies them out.
SD_ENTRY(void*, Product_BeginReadManufacturerData, (void* h, int offset, int length), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult& r) { r.bytes = readManufacturerData(p, offset, length); });)
SD_ENTRY(void, Product_EndReadManufacturerData, (void* h, void* async, int length, unsigned char* data), self<Product>(h);
         copyOut(endAsync(async).bytes, length, data);)
SD_ENTRY(void, Product_WriteManufacturerData, (void* h, int offset, int length, unsigned char* data), Product& p = self<Product>(h);
         writeManufacturerData(p.device(), p.definition->manufacturerDataAreaLength, offset, length, data);)
SD_ENTRY(void*, Product_BeginWriteManufacturerData, (void* h, int offset, int length, unsigned char* data), Product& p = self<Product>(h);
         return beginAsync([&](AsyncResult&) { writeManufacturerData(p.device(), p.definition->manufacturerDataAreaLength, offset, length, data); });)

// ---- Transducer models ----
// The default model of a port: the first of the library's models of the port's type (see
// defaultModelType), or none.
SD_ENTRY(void*, Product_GetDefaultTransducerModel, (void* h, int port), Product& p = self<Product>(h);
         if (p.definition->libraryModels)
           for (auto& m : p.definition->libraryModels->items)
             if (m->type == defaultModelType(port)) return out(m);
         return (void*)nullptr;)
// A null model clears the port.
SD_ENTRY(void, Product_SetTransducerModel, (void* h, int port, void* model), Product& p = self<Product>(h);
         if (model) p.transducerModels[transducerPort(port)] = handle<TransducerModel>(model);
         else p.transducerModels.erase(transducerPort(port));)
// A model built from the arrays: no id and no ARD ids, one point (freq[i], data[i] as magnitude, phase 0) per entry.
SD_ENTRY(void, Product_SetTransducerModelData, (void* h, int port, int type, int length, double* freq, double* data),
         Product& p = self<Product>(h);
         if (length < 0 || (length > 0 && (!freq || !data))) fail("E_INVALID_ARGUMENT", "length " + std::to_string(length));
         auto model = std::make_shared<TransducerModel>(); model->type = type;
         for (int i = 0; i < length; i++) {
           auto point = std::make_shared<FreqPoint>(); point->frequency = freq[i]; point->magnitude = data[i];
           model->data->items.push_back(point);
         }
         p.transducerModels[transducerPort(port)] = model;)
SD_ENTRY(void*, Product_GetTransducerModel, (void* h, int port), Product& p = self<Product>(h);
         auto it = p.transducerModels.find(port); return it == p.transducerModels.end() ? nullptr : out(it->second);)
SD_ENTRY(int, Product_ReadArdId, (void* h), return self<Product>(h).device().ardId;)
