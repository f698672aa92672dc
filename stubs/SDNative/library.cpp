// STAND-IN for the native SDNative library (see sdnative.h): the product library file, its
// product definitions and transducer models. The file format is described in sdnative.h.
#include <algorithm>
#include <fstream>
#include <sstream>

#include "sdnative.h"

namespace sd {

std::vector<std::string> split(const std::string& text, char separator) {
  std::vector<std::string> fields;
  std::stringstream stream(text);
  std::string field;
  while (std::getline(stream, field, separator)) fields.push_back(field);
  if (!text.empty() && text.back() == separator) fields.push_back("");
  return fields;
}

bool parseNumber(const std::string& text, double& value) {
  try {
    size_t used = 0;
    value = std::stod(text, &used);
    return used == text.size();
  } catch (...) {
    return false;
  }
}

namespace {

struct Reader {
  std::string path;
  int line = 0;
  [[noreturn]] void malformed(const std::string& why) const {
    fail("E_LIBRARY_MALFORMED", path + " line " + std::to_string(line) + ": " + why);
  }
  double number(const std::string& text) const {
    double value;
    if (!parseNumber(text, value)) malformed("'" + text + "' is not a number");
    return value;
  }
  int integer(const std::string& text) const {
    double value = number(text);
    if (!(value >= -2147483648.0 && value <= 2147483647.0) || value != (int)value) malformed("'" + text + "' is not an integer");
    return (int)value;
  }
  int parameterType(const std::string& text) const {
    static const char* names[] = {"", "integer", "double", "boolean", "indexedlist", "indexedtextlist", "byte"};
    for (int i = kInteger; i <= kByte; i++)
      if (text == names[i]) return i;
    malformed("unknown parameter type '" + text + "'");
  }
  void fields(const std::vector<std::string>& f, size_t least, size_t most) const {
    if (f.size() < least || f.size() > most) malformed("'" + f[0] + "' record has " + std::to_string(f.size()) + " fields");
  }
};

}  // namespace

Ptr<Library> loadLibrary(const std::string& path) {
  std::ifstream file(path);
  if (!file) fail("E_FILE_NOT_FOUND", path);
  auto library = std::make_shared<Library>();
  Reader r{path};
  bool haveLibrary = false;
  Ptr<ProductDefinition> product;
  std::string text;
  while (std::getline(file, text)) {
    r.line++;
    if (!text.empty() && text.back() == '\r') text.pop_back();
    if (text.empty() || text[0] == '#') continue;
    std::vector<std::string> f = split(text, '|');
    const std::string& kind = f[0];
    if (kind != "library" && !haveLibrary) r.malformed("the first record must be 'library'");
    if (kind == "library") {
      r.fields(f, 5, 5);
      if (haveLibrary) r.malformed("a second 'library' record");
      haveLibrary = true;
      library->libraryId = r.integer(f[1]);
      library->description = f[2];
      library->platformName = f[3];
      library->sampleRate = r.integer(f[4]);
    } else if (kind == "product") {
      if (f.size() != 5 && f.size() != 8) r.malformed("'product' record has " + std::to_string(f.size()) + " fields");
      product = std::make_shared<ProductDefinition>();
      product->libraryId = library->libraryId;
      product->productId = r.integer(f[1]);
      product->description = f[2];
      product->numberOfMemories = r.integer(f[3]);
      product->manufacturerDataAreaLength = r.integer(f[4]);
      if (product->numberOfMemories < 1 || product->numberOfMemories > 16) r.malformed("memories must be 1 to 16");
      if (product->manufacturerDataAreaLength < 0) r.malformed("negative manufacturer data length");
      for (auto& other : library->products->items)
        if (other->productId == product->productId) r.malformed("a second product " + f[1]);
      if (f.size() == 8) {
        product->hasUpdate = true;
        product->updateFirmwareId = f[5];
        product->updateFirmwareVersion = f[6];
        product->updateRadioApplicationVersion = f[7];
      }
      product->sampleRate = library->sampleRate;
      product->platformName = library->platformName;
      product->libraryModels = library->transducerModels;
      library->products->items.push_back(product);
    } else if (kind == "param" || kind == "graph" || kind == "display") {
      if (!product) r.malformed("'" + kind + "' record before any 'product'");
      if (kind == "graph") {
        r.fields(f, 2, 2);
        product->graphIds.push_back(r.integer(f[1]));
      } else if (kind == "display") {
        r.fields(f, 3, 3);
        product->liveDisplays.push_back({r.integer(f[1]), f[2]});
      } else {
        r.fields(f, 14, 14);
        if (f[1] != "memory" && f[1] != "system") r.malformed("a parameter belongs to 'memory' or 'system'");
        ParamDef def;
        def.id = f[2];
        def.type = r.parameterType(f[3]);
        def.min = r.number(f[4]);
        def.max = r.number(f[5]);
        def.def = r.number(f[6]);
        for (const std::string& item : split(f[7], ';')) {
          if (item.empty()) continue;
          if (def.type == kIndexedList) def.listValues.push_back(r.number(item));
          else if (def.type == kIndexedTextList) def.textValues.push_back(item);
          else r.malformed("only list parameters have values");
        }
        def.units = f[8];
        def.name = f[9];
        def.description = f[10];
        def.shortModuleName = f[11];
        def.longModuleName = f[12];
        def.constant = r.integer(f[13]) != 0;
        if (def.min > def.max || def.def < def.min || def.def > def.max) r.malformed("default outside min..max");
        size_t listed = def.type == kIndexedList ? def.listValues.size() : def.textValues.size();
        if ((def.type == kIndexedList || def.type == kIndexedTextList) && (def.min < 0 || def.max >= listed))
          r.malformed("index range outside the " + std::to_string(listed) + " values");
        for (auto& other : f[1] == "memory" ? product->memoryParams : product->systemParams)
          if (other.id == def.id) r.malformed("a second parameter " + def.id);
        (f[1] == "memory" ? product->memoryParams : product->systemParams).push_back(def);
      }
    } else if (kind == "model") {
      r.fields(f, 5, 5);
      auto model = std::make_shared<TransducerModel>();
      model->id = f[1];
      model->type = r.integer(f[2]);
      for (auto& other : library->transducerModels->items)
        if (other->id == model->id && other->type == model->type) r.malformed("a second model " + f[1] + " of type " + f[2]);
      for (const std::string& id : split(f[3], ';'))
        if (!id.empty()) model->ardIds.push_back(r.integer(id));
      for (const std::string& point : split(f[4], ';')) {
        if (point.empty()) continue;
        std::vector<std::string> p = split(point, ':');
        if (p.size() != 3) r.malformed("a point is frequency:magnitude:phase");
        auto fp = std::make_shared<FreqPoint>();
        fp->frequency = r.number(p[0]);
        fp->magnitude = r.number(p[1]);
        fp->phase = r.number(p[2]);
        model->data->items.push_back(fp);
      }
      library->transducerModels->items.push_back(model);
    } else {
      r.malformed("unknown record '" + kind + "'");
    }
  }
  if (file.bad()) fail("E_FILE_NOT_FOUND", path + " cannot be read");  // e.g. a directory
  if (!haveLibrary) r.malformed("no 'library' record");
  return library;
}

}  // namespace sd

using namespace sd;

SD_ENTRY(void*, ProductManager_LoadLibraryFromFile, (void* h, const char* path), self<ProductManager>(h);
         return out(loadLibrary(path ? path : ""));)
SD_OBJECT(Library)
SD_ENTRY(void*, Library__GetProducts, (void* h), return out(self<Library>(h).products);)
SD_LIST(ProductDefinitionList, ProductDefinitionVector, ProductDefinition)

namespace sd {
static Ptr<ProductDefinition> productById(void* list, int id) {
  for (auto& p : self<ProductDefinitionList>(list).items)
    if (p->productId == id) return p;
  return nullptr;
}
static Ptr<TransducerModel> modelByIdAndType(void* list, const char* id, int type) {
  for (auto& m : self<TransducerModelList>(list).items)
    if (m->id == (id ? id : "") && m->type == type) return m;
  return nullptr;
}
}  // namespace sd

SD_ENTRY(void*, ProductDefinitionList_GetById, (void* h, int id), return out(productById(h, id));)
SD_ENTRY(int, ProductDefinitionList_ContainsId, (void* h, int id), return productById(h, id) != nullptr;)

SD_ENTRY(int, Library__GetLibraryId, (void* h), return self<Library>(h).libraryId;)
SD_ENTRY(const char*, Library__GetDescription, (void* h), return str(self<Library>(h).description);)
SD_ENTRY(const char*, Library__GetPlatformName, (void* h), return str(self<Library>(h).platformName);)
SD_ENTRY(void*, Library__GetTransducerModels, (void* h), return out(self<Library>(h).transducerModels);)
// No key is ever made, so no library is ever unlocked: HasKey is false and every key is refused.
SD_ENTRY(int, Library__HasKey, (void* h), self<Library>(h); return 0;)
SD_ENTRY(void, Library_UnlockLibrary, (void* h, const char* key), (void)key;
         fail("E_LIBRARY_KEY_REFUSED", "library " + std::to_string(self<Library>(h).libraryId));)

SD_ENTRY(int, ProductDefinition__GetLibraryId, (void* h), return self<ProductDefinition>(h).libraryId;)
SD_ENTRY(int, ProductDefinition__GetProductId, (void* h), return self<ProductDefinition>(h).productId;)
SD_ENTRY(const char*, ProductDefinition__GetDescription, (void* h), return str(self<ProductDefinition>(h).description);)
SD_ENTRY(int, ProductDefinition__GetNumberOfMemories, (void* h), return self<ProductDefinition>(h).numberOfMemories;)
SD_ENTRY(int, ProductDefinition__GetManufacturerDataAreaLength, (void* h), return self<ProductDefinition>(h).manufacturerDataAreaLength;)
SD_ENTRY(int, ProductDefinition__HasUpdate, (void* h), return self<ProductDefinition>(h).hasUpdate;)
SD_ENTRY(const char*, ProductDefinition__GetUpdateFirmwareId, (void* h), return str(self<ProductDefinition>(h).updateFirmwareId);)
SD_ENTRY(const char*, ProductDefinition__GetUpdateFirmwareVersion, (void* h), return str(self<ProductDefinition>(h).updateFirmwareVersion);)
SD_ENTRY(const char*, ProductDefinition__GetUpdateRadioApplicationVersion, (void* h),
         return str(self<ProductDefinition>(h).updateRadioApplicationVersion);)

SD_LIST(TransducerModelList, TransducerModelVector, TransducerModel)
SD_ENTRY(void*, TransducerModelList_GetByIdAndType, (void* h, const char* id, int type), return out(modelByIdAndType(h, id, type));)
SD_ENTRY(int, TransducerModelList_Contains, (void* h, const char* id, int type), return modelByIdAndType(h, id, type) != nullptr;)

SD_OBJECT(TransducerModel)
SD_ENTRY(const char*, TransducerModel__GetId, (void* h), return str(self<TransducerModel>(h).id);)
SD_ENTRY(int, TransducerModel__GetType, (void* h), return self<TransducerModel>(h).type;)
SD_ENTRY(int, TransducerModel__GetArdIdLength, (void* h), return (int)self<TransducerModel>(h).ardIds.size();)
// Copies the first min(length, ArdIdLength) ARD ids into data.
SD_ENTRY(void, TransducerModel_ArdId, (void* h, int length, int* data), auto& ids = self<TransducerModel>(h).ardIds;
         if (length < 0 || (length > 0 && !data)) fail("E_INVALID_ARGUMENT", "ARD id buffer of " + std::to_string(length));
         std::copy(ids.begin(), ids.begin() + std::min<size_t>(length, ids.size()), data);)
SD_ENTRY(void*, TransducerModel__GetData, (void* h), return out(self<TransducerModel>(h).data);)

SD_LIST(FreqPointList, FreqPointVector, FreqPoint)

SD_OBJECT(FreqPoint)
SD_ENTRY(double, FreqPoint__GetFrequency, (void* h), return self<FreqPoint>(h).frequency;)
SD_ENTRY(double, FreqPoint__GetMagnitude, (void* h), return self<FreqPoint>(h).magnitude;)
SD_ENTRY(double, FreqPoint__GetPhase, (void* h), return self<FreqPoint>(h).phase;)
