/*
 * Declares a public class with no members in this namespace.
 */
namespace evviria.conversion.pdf2office {
public class PDF2OfficeModule {
}

}
