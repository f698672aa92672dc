// STAND-IN for the native SDNative library (see sdnative.h): communication adaptors, device
// detection, product definitions' device calls and the product session.
#include "sdnative.h"

namespace sd {

void configureDevice(Product& product) {
  Device& device = product.device();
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

SD_OBJECT(ProductDefinition)
SD_ENTRY(void*, ProductDefinition_CreateProduct, (void* h), return out(createProduct(handle<ProductDefinition>(h)));)

SD_OBJECT(Product)
SD_ENTRY(int, Product_InitializeDevice, (void* h, void* a),
         Product& product = self<Product>(h);
         product.adaptor = handle<CommunicationAdaptor>(a);
         product.adaptor->dev().usage["sessions"]++;
         return 1;)
SD_ENTRY(void, Product_ConfigureDevice, (void* h), configureDevice(self<Product>(h));)
