// STAND-IN for the native SDNative library (see sdnative.h): a product's graphs, live displays,
// device logs, voice alerts with acoustic indicators, and the chirp tool. Every computed result
// is a simple formula written next to its function.
#include <cstdio>

#include "sdnative.h"

namespace sd {

static std::string number(double value) {
  char text[32];
  snprintf(text, sizeof text, "%g", value);
  return text;
}

// ---- Graphs -------------------------------------------------------------------------------------
struct Graph : SDObject {
  int id = 0;  // GraphId
  Ptr<Product> product;
  // The settings the graph owns: their ParamDefs live in a definition of the graph's own, which
  // each setting keeps alive. One setting, "memory": the memory the points are calculated from
  // (integer, 0 .. the product's memories - 1, default the product's memory when the graph was made).
  Ptr<ProductDefinition> settingDefs = std::make_shared<ProductDefinition>();
  Ptr<ParameterList> settings;
  std::vector<double> domain;
  bool hasDomain = false;
};
struct GraphDefinition : SDObject {
  int id = 0;  // GraphId
  Ptr<Product> product;
  GraphDefinition(int id, const Ptr<Product>& product) : id(id), product(product) {}
};
struct GraphDefinitionList : ListOf<GraphDefinition> {};

static Ptr<Graph> createGraph(const GraphDefinition& definition) {
  auto graph = std::make_shared<Graph>();
  graph->id = definition.id;
  graph->product = definition.product;
  ParamDef memory;
  memory.id = "memory";
  memory.type = kInteger;
  memory.max = (double)definition.product->memories->items.size() - 1;
  memory.def = definition.product->currentMemory;
  memory.name = "Memory";
  memory.description = "The memory whose values the graph points are calculated from";
  memory.shortModuleName = memory.longModuleName = "Graph";
  graph->settingDefs->memoryParams.push_back(memory);
  graph->settings = parametersOf(graph->settingDefs, graph->settingDefs->memoryParams);
  return graph;
}

// Points, with g = the sum of the double views of the parameters of the memory the "memory"
// setting names: kInputOutput: out = domain + g (output level = input level + gain);
// kFrequencyResponse: out = g + domain / 1000 (one dB more per kHz); any other graph: out = g.
static void calculatePoints(Graph& graph, int length, double* data) {
  if (!graph.hasDomain) fail("E_GRAPH_NO_DOMAIN", "graph " + std::to_string(graph.id));
  if (length < 0 || length > (int)graph.domain.size() || (length > 0 && !data))
    fail("E_INVALID_ARGUMENT", std::to_string(length) + " points for a domain of " + std::to_string(graph.domain.size()));
  double g = 0;
  for (auto& p : graph.product->memory((int)graph.settings->find("memory")->value).parameters->items) g += doubleView(*p->def, p->value);
  for (int i = 0; i < length; i++) {
    double x = graph.domain[i];
    data[i] = graph.id == 2 ? x + g : graph.id == 1 ? g + x / 1000 : g;
  }
}

// ---- Live displays ------------------------------------------------------------------------------
struct LiveDisplay : SDObject {
  LiveDisplayDef def;
  Ptr<Product> product;
  bool started = false;
  LiveDisplay(const LiveDisplayDef& def, const Ptr<Product>& product) : def(def), product(product) {}
};
struct LiveDisplayList : ListOf<LiveDisplay> {};

// A reading "<name>=<level>", level = 10 * the product's InputSignal + the sum of the values stored
// in the device's current memory.
static std::string readLiveDisplay(LiveDisplay& display) {
  if (!display.started) fail("E_LIVE_DISPLAY_NOT_STARTED", display.def.name);
  Device& device = display.product->device();
  return display.def.name + "=" + number(10.0 * display.product->inputSignal + device.currentMemorySum());
}

// ---- Device logs --------------------------------------------------------------------------------
// LogType: kShort = 1, kLong = 2, kUsageTime = 3. Each log is "key=value" lines built from the
// device: kShort the ids, serial, firmware and the "sessions" counter; kLong the ids, serial,
// firmware, radio versions, each memory's values and every usage counter; kUsageTime every usage
// counter. ResetDataLog(type) zeroes the usage counters that type's log reports.
static void checkLogType(int type) {
  if (type < 1 || type > 3) fail("E_INVALID_ARGUMENT", "log type " + std::to_string(type));
}
static std::string generateLog(Device& device, int type) {
  checkLogType(type);
  std::string log;
  auto line = [&](const std::string& key, const std::string& value) { log += key + "=" + value + "\n"; };
  if (type != 3) {
    line("library", std::to_string(device.libraryId));
    line("product", std::to_string(device.productId));
    line("serial", std::to_string(device.serialId));
    line("firmware", device.firmwareId + " " + device.firmwareVersion);
  }
  if (type == 1) line("sessions", std::to_string(device.usage["sessions"]));
  if (type == 2) {
    line("radio", device.radioApplicationVersion + " " + device.radioBootloaderVersion + " " + device.radioSoftDeviceVersion);
    line("memories", std::to_string(device.numberOfMemories));
    for (auto& memory : device.memories)
      for (auto& value : memory.second) line("memory" + std::to_string(memory.first) + "." + value.first, number(value.second));
  }
  if (type != 1)
    for (auto& counter : device.usage) line(counter.first, std::to_string(counter.second));
  return log;
}
static void resetDataLog(Device& device, int type) {
  checkLogType(type);
  if (type == 1) device.usage["sessions"] = 0;
  else for (auto& counter : device.usage) counter.second = 0;
}

// ---- Voice alerts -------------------------------------------------------------------------------
// An alert's hash is one byte: h = (h * 31 + b) mod 256 over its bytes, starting from h = 0.
// The alerts are named "alert<n>" for n = 0, 1, ... in the order they were written.
static std::vector<unsigned char> voiceAlertHashes(const Device& device, int length) {
  if (length < (int)device.voiceAlerts.size())
    fail("E_INVALID_ARGUMENT", "room for " + std::to_string(length) + " of " + std::to_string(device.voiceAlerts.size()) + " hashes");
  std::vector<unsigned char> hashes;
  for (auto& alert : device.voiceAlerts) {
    unsigned char h = 0;
    for (unsigned char b : alert) h = (unsigned char)(h * 31 + b);
    hashes.push_back(h);
  }
  return hashes;
}
static void copyHashes(const std::vector<unsigned char>& hashes, int length, unsigned char* data) {
  if (length < (int)hashes.size() || (!hashes.empty() && !data)) fail("E_INVALID_ARGUMENT", "hash buffer too small");
  std::copy(hashes.begin(), hashes.end(), data);
}
static void playAcousticIndicator(Product& product, const std::string& name) {
  Device& device = product.device();
  bool known = false;
  for (size_t n = 0; n < device.voiceAlerts.size(); n++) known = known || name == "alert" + std::to_string(n);
  if (!known) fail("E_UNKNOWN_INDICATOR", name);
  if (product.adaptor->eventHandler) product.adaptor->eventHandler->post(kAcousticIndicatorPlayed, name);
}

// ---- Chirp tool ---------------------------------------------------------------------------------
struct ChirpToolResultList : SDObject { std::vector<double> items; };

// With v_k the values stored in the device's current memory (in id order) and fs the sample rate:
// frequency response FR[k] = v_k + fs / 1000; impulse response IR[t] = (sum of FR) / fs / (t + 1).
static void runChirpTool(Product& product) {
  Device& device = product.device();
  double fs = product.definition->sampleRate, sum = 0;
  if (fs <= 0) fail("E_INVALID_ARGUMENT", "sample rate " + number(fs));
  product.chirpFrequencyResponse.clear();
  product.chirpImpulseResponse.clear();
  for (auto& value : device.currentValues()) product.chirpFrequencyResponse.push_back(value.second + fs / 1000);
  for (double fr : product.chirpFrequencyResponse) sum += fr;
  for (size_t t = 0; t < product.chirpFrequencyResponse.size(); t++) product.chirpImpulseResponse.push_back(sum / fs / (t + 1));
  product.chirpToolStatus = 2;  // kChirpToolFinished
}
static Ptr<ChirpToolResultList> chirpResult(const Product& product, const std::vector<double>& values) {
  if (product.chirpToolStatus != 2) fail("E_CHIRP_TOOL_NOT_RUN", "product " + std::to_string(product.definition->productId));
  auto list = std::make_shared<ChirpToolResultList>();
  list->items = values;
  return list;
}

static Ptr<GraphDefinition> graphById(void* list, int id) {
  for (auto& d : self<GraphDefinitionList>(list).items)
    if (d->id == id) return d;
  return nullptr;
}
static Ptr<LiveDisplay> displayByType(void* list, int type) {
  for (auto& d : self<LiveDisplayList>(list).items)
    if (d->def.type == type) return d;
  return nullptr;
}

}  // namespace sd

using namespace sd;

SD_LIST(GraphDefinitionList, GraphDefinitionVector, GraphDefinition)
SD_OBJECT(GraphDefinition)
SD_OBJECT(Graph)
SD_ENTRY(void*, Product__GetGraphs, (void* h), auto& product = handle<Product>(h); auto list = std::make_shared<GraphDefinitionList>();
         for (int id : product->definition->graphIds) list->items.push_back(std::make_shared<GraphDefinition>(id, product));
         return out(list);)
SD_ENTRY(void*, GraphDefinitionList_GetById, (void* h, int id), return out(graphById(h, id));)
SD_ENTRY(int, GraphDefinitionList_ContainsId, (void* h, int id), return graphById(h, id) != nullptr;)
SD_ENTRY(int, GraphDefinition__GetId, (void* h), return self<GraphDefinition>(h).id;)
SD_ENTRY(void*, GraphDefinition_CreateGraph, (void* h), return out(createGraph(self<GraphDefinition>(h)));)
SD_ENTRY(int, Graph__GetId, (void* h), return self<Graph>(h).id;)
SD_ENTRY(void*, Graph__GetGraphSettings, (void* h), return out(self<Graph>(h).settings);)
SD_ENTRY(void, Graph_SetDomain, (void* h, int length, double* data), Graph& graph = self<Graph>(h);
         if (length <= 0 || !data) fail("E_INVALID_ARGUMENT", "empty domain");
         graph.domain.assign(data, data + length); graph.hasDomain = true;)
SD_ENTRY(void, Graph_CalculatePoints, (void* h, int length, double* data), calculatePoints(self<Graph>(h), length, data);)

SD_LIST(LiveDisplayList, LiveDisplayVector, LiveDisplay)
SD_OBJECT(LiveDisplay)
SD_ENTRY(void*, Product__GetLiveDisplays, (void* h), auto& product = handle<Product>(h); auto list = std::make_shared<LiveDisplayList>();
         for (auto& def : product->definition->liveDisplays) list->items.push_back(std::make_shared<LiveDisplay>(def, product));
         return out(list);)
SD_ENTRY(void*, LiveDisplayList_GetById, (void* h, int type), return out(displayByType(h, type));)
SD_ENTRY(int, LiveDisplayList_ContainsId, (void* h, int type), return displayByType(h, type) != nullptr;)
SD_ENTRY(const char*, LiveDisplay__GetName, (void* h), return str(self<LiveDisplay>(h).def.name);)
SD_ENTRY(int, LiveDisplay__GetType, (void* h), return self<LiveDisplay>(h).def.type;)
SD_ENTRY(void, LiveDisplay_Start, (void* h), LiveDisplay& d = self<LiveDisplay>(h); d.product->device(); d.started = true;)
SD_ENTRY(const char*, LiveDisplay_Read, (void* h), return str(readLiveDisplay(self<LiveDisplay>(h)));)
SD_ENTRY(void, LiveDisplay_Stop, (void* h), self<LiveDisplay>(h).started = false;)

SD_ENTRY(const char*, Product_GenerateLog, (void* h, int type), return str(generateLog(self<Product>(h).device(), type));)
SD_ENTRY(void*, Product_BeginGenerateLog, (void* h, int type), Product& product = self<Product>(h);
         return beginAsync([&](AsyncResult& r) { r.stringValue = generateLog(product.device(), type); });)
SD_ENTRY(const char*, Product_EndGenerateLog, (void* h, void* a), self<Product>(h); return str(endAsync(a).stringValue);)
SD_ENTRY(void, Product_ResetDataLog, (void* h, int type), resetDataLog(self<Product>(h).device(), type);)

SD_ENTRY(void, Product_WriteVoiceAlert, (void* h, int length, unsigned char* data), storeVoiceAlert(self<Product>(h).device(), length, data);)
SD_ENTRY(void*, Product_BeginWriteVoiceAlert, (void* h, int length, unsigned char* data), Product& product = self<Product>(h);
         return beginAsync([&](AsyncResult&) { storeVoiceAlert(product.device(), length, data); });)
SD_ENTRY(int, Product_ReadVoiceAlertsUsedMemory, (void* h), return voiceAlertsUsedMemory(self<Product>(h).device());)
SD_ENTRY(void*, Product_BeginReadVoiceAlertsUsedMemory, (void* h), Product& product = self<Product>(h);
         return beginAsync([&](AsyncResult& r) { r.intValue = voiceAlertsUsedMemory(product.device()); });)
SD_ENTRY(int, Product_EndReadVoiceAlertsUsedMemory, (void* h, void* a), self<Product>(h); return endAsync(a).intValue;)
SD_ENTRY(int, Product_ReadVoiceAlertsTotalMemory, (void* h), self<Product>(h).device(); return hw::kVoiceAlertMemory;)
SD_ENTRY(void*, Product_BeginReadVoiceAlertsTotalMemory, (void* h), Product& product = self<Product>(h);
         return beginAsync([&](AsyncResult& r) { product.device(); r.intValue = hw::kVoiceAlertMemory; });)
SD_ENTRY(int, Product_EndReadVoiceAlertsTotalMemory, (void* h, void* a), self<Product>(h); return endAsync(a).intValue;)
SD_ENTRY(void, Product_ReadVoiceAlertHashes, (void* h, int length, unsigned char* data),
         copyHashes(voiceAlertHashes(self<Product>(h).device(), length), length, data);)
SD_ENTRY(void*, Product_BeginReadVoiceAlertHashes, (void* h, int length), Product& product = self<Product>(h);
         return beginAsync([&](AsyncResult& r) { r.bytes = voiceAlertHashes(product.device(), length); });)
SD_ENTRY(void, Product_EndReadVoiceAlertHashes, (void* h, void* a, int length, unsigned char* data), self<Product>(h);
         copyHashes(endAsync(a).bytes, length, data);)
SD_ENTRY(int, Product_GetAlertsCount, (void* h), return (int)self<Product>(h).device().voiceAlerts.size();)
SD_ENTRY(void, Product_PlayAcousticIndicator, (void* h, const char* name), playAcousticIndicator(self<Product>(h), name ? name : "");)

SD_OBJECT(ChirpToolResultList)
SD_ENTRY(int, Product__GetInputSignal, (void* h), return self<Product>(h).inputSignal;)
SD_ENTRY(void, Product__SetInputSignal, (void* h, int signal),  // InputSignalType: kUnspecifiedInputSignal 0 .. kICRAComposite 4
         if (signal < 0 || signal > 4) fail("E_VALUE_OUT_OF_RANGE", "input signal " + std::to_string(signal));
         self<Product>(h).inputSignal = signal;)
SD_ENTRY(void*, Product_BeginRunChirpTool, (void* h), Product& product = self<Product>(h);
         return beginAsync([&](AsyncResult&) { runChirpTool(product); });)
SD_ENTRY(int, Product__GetChirpToolStatus, (void* h), return self<Product>(h).chirpToolStatus;)
SD_ENTRY(void*, Product__GetChirpToolFrequencyResponse, (void* h), Product& p = self<Product>(h); return out(chirpResult(p, p.chirpFrequencyResponse));)
SD_ENTRY(void*, Product__GetChirpToolImpulseResponse, (void* h), Product& p = self<Product>(h); return out(chirpResult(p, p.chirpImpulseResponse));)
SD_ENTRY(int, ChirpToolResultList__GetCount, (void* h), return (int)self<ChirpToolResultList>(h).items.size();)
SD_ENTRY(double, ChirpToolResultList_GetItem, (void* h, unsigned index), auto& items = self<ChirpToolResultList>(h).items;
         return items[checkIndex(index, items.size())];)
SD_ENTRY(void*, ChirpToolResultList_GetVector, (void* h), return &self<ChirpToolResultList>(h).items;)
