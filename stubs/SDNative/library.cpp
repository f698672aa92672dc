// STAND-IN for the native SDNative library (see sdnative.h): the product library file, its
// product definitions and transducer models. The file format is described in sdnative.h.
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

namespace {

struct Reader {
  std::string path;
  int line = 0;
  [[noreturn]] void malformed(const std::string& why) const {
    fail("E_LIBRARY_MALFORMED", path + " line " + std::to_string(line) + ": " + why);
  }
  double number(const std::string& text) const {
    try {
      size_t used = 0;
      double value = std::stod(text, &used);
      if (used == text.size()) return value;
    } catch (...) {
    }
    malformed("'" + text + "' is not a number");
  }
  int integer(const std::string& text) const {
    double value = number(text);
    if (value != (int)value) malformed("'" + text + "' is not an integer");
    return (int)value;
  }
  int parameterType(const std::string& text) const {
    static const char* names[] = {"", "integer", "double", "boolean", "indexedlist", "indexedtextlist", "byte"};
    for (int i = 1; i < 7; i++)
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
        (f[1] == "memory" ? product->memoryParams : product->systemParams).push_back(def);
      }
    } else if (kind == "model") {
      r.fields(f, 5, 5);
      auto model = std::make_shared<TransducerModel>();
      model->id = f[1];
      model->type = r.integer(f[2]);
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
  if (!haveLibrary) r.malformed("no 'library' record");
  return library;
}

}  // namespace sd

using namespace sd;

SD_ENTRY(void*, ProductManager_LoadLibraryFromFile, (void* h, const char* path), self<ProductManager>(h);
         return out(loadLibrary(path ? path : ""));)
SD_OBJECT(Library)
SD_ENTRY(void*, Library__GetProducts, (void* h), return out(self<Library>(h).products);)
SD_OBJECT(ProductDefinitionList)
SD_ENTRY(int, ProductDefinitionList__GetCount, (void* h), return (int)self<ProductDefinitionList>(h).items.size();)
SD_ENTRY(void*, ProductDefinitionList_GetItem, (void* h, unsigned index), return out(self<ProductDefinitionList>(h).at(index));)
