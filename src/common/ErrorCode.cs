/*
 * Lists SDK result codes: zero is e_ErrSuccess, and every other member names a kind of failure.
 */
namespace evviria.common {

/// <summary>
/// The values indicating SDK error codes.
/// </summary>
public enum ErrorCode {
  e_ErrSuccess = 0,
  e_ErrFile = 1,
  e_ErrFormat = 2,
  e_ErrPassword = 3,
  e_ErrHandle = 4,
  e_ErrCertificate = 5,
  e_ErrUnknown = 6,
  e_ErrInvalidLicense = 7,
  e_ErrParam = 8,
  e_ErrUnsupported = 9,
  e_ErrOutOfMemory = 10,
  e_ErrSecurityHandler = 11,
  e_ErrNotParsed = 12,
  e_ErrNotFound = 13,
  e_ErrInvalidType = 14,
  /// <summary>
  /// Values are not contiguous (15, 18, 19 and others are skipped), so don't use a code as an array
  /// index.
  /// </summary>
  e_ErrUnknownState = 16,
  e_ErrDataNotReady = 17,
  e_ErrNotLoaded = 20,
  e_ErrNoPDF2OfficeModuleRight = 77,
  e_ErrNoOffice2PDFModuleRight = 78,
  e_ErrNoDocumentPermission = 80
}

}
