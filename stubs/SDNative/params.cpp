// STAND-IN for the native SDNative library (see sdnative.h): parameters, device memories, the
// parameter file, manufacturer data and the product's transducer models.
#include "sdnative.h"

namespace sd {

int ardIdOf(const Product& product) {
  (void)product;
  return 0;
}

}  // namespace sd
