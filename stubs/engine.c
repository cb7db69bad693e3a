/* Stand-in for the SDK maker's native engine, which can't be had here; built by engine.targets into
   the library that the DllImports load. It has the entry points that the P/Invoke classes declare
   and lets the wrapper run. It is no real PDF-to-Office converter: it counts a PDF's page objects,
   takes the strings shown with "(...) Tj" in uncompressed content, and writes them as UTF-8 text,
   one line each, whatever the Office format asked for. It does not decrypt. */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { e_ErrFile = 1, e_ErrFormat = 2, e_ErrParam = 8 };
enum { e_Error, e_ToBeContinued, e_Finished };
enum { WORD, EXCEL, POWERPOINT };

typedef struct { int (*need_to_pause_now)(void); } PauseCallback;

void *new_PauseCallback(void) { return calloc(1, sizeof(PauseCallback)); }
void delete_PauseCallback(PauseCallback *p) { free(p); }
void PauseCallback_director_connect(PauseCallback *p, int (*f)(void)) { p->need_to_pause_now = f; }
int PauseCallback_NeedToPauseNow(PauseCallback *p) { return p->need_to_pause_now ? p->need_to_pause_now() : 0; }

typedef struct {
  void *(*retain)(void);
  void (*release)(void);
  int64_t (*get_size)(void);
  int (*is_eof)(void);
  int64_t (*get_position)(void);
  int (*read_at)(void *, int64_t, uint32_t);
  uint32_t (*read)(void *, uint32_t);
  int (*write_at)(const void *, int64_t, uint32_t);
  int (*flush)(void);
} StreamCallback;

void *new_StreamCallback(void) { return calloc(1, sizeof(StreamCallback)); }
void delete_StreamCallback(StreamCallback *s) { free(s); }
void StreamCallback_director_connect(StreamCallback *s, void *(*retain)(void), void (*release)(void),
                                     int64_t (*get_size)(void), int (*is_eof)(void), int64_t (*get_position)(void),
                                     int (*read_at)(void *, int64_t, uint32_t), uint32_t (*read)(void *, uint32_t),
                                     int (*write_at)(const void *, int64_t, uint32_t), int (*flush)(void)) {
  s->retain = retain; s->release = release; s->get_size = get_size; s->is_eof = is_eof;
  s->get_position = get_position; s->read_at = read_at; s->read = read; s->write_at = write_at; s->flush = flush;
}
void *StreamCallback_Retain(StreamCallback *s) { return s->retain ? s->retain() : s; }
void StreamCallback_Release(StreamCallback *s) { if (s->release) s->release(); }
int64_t StreamCallback_GetSize(StreamCallback *s) { return s->get_size ? s->get_size() : 0; }
int StreamCallback_IsEOF(StreamCallback *s) { return s->is_eof ? s->is_eof() : 0; }
int64_t StreamCallback_GetPosition(StreamCallback *s) { return s->get_position ? s->get_position() : 0; }
int StreamCallback_ReadBlock__SWIG_0(StreamCallback *s, void *buffer, int64_t offset, uint32_t size) {
  return s->read_at ? s->read_at(buffer, offset, size) : 0;
}
uint32_t StreamCallback_ReadBlock__SWIG_1(StreamCallback *s, void *buffer, uint32_t size) {
  return s->read ? s->read(buffer, size) : 0;
}
int StreamCallback_WriteBlock(StreamCallback *s, const void *buffer, int64_t offset, uint32_t size) {
  return s->write_at ? s->write_at(buffer, offset, size) : 0;
}
int StreamCallback_Flush(StreamCallback *s) { return s->flush ? s->flush() : 0; }

typedef struct {
  int64_t (*get_size)(void);
  int (*read_at)(void *, int64_t, uint32_t);
} FileReaderCallback;

void *new_FileReaderCallback(void) { return calloc(1, sizeof(FileReaderCallback)); }
void delete_FileReaderCallback(FileReaderCallback *r) { free(r); }
void FileReaderCallback_director_connect(FileReaderCallback *r, int64_t (*get_size)(void),
                                         int (*read_at)(void *, int64_t, uint32_t)) {
  r->get_size = get_size; r->read_at = read_at;
}
int64_t FileReaderCallback_GetSize(FileReaderCallback *r) { return r->get_size ? r->get_size() : 0; }
int FileReaderCallback_ReadBlock(FileReaderCallback *r, void *buffer, int64_t offset, uint32_t size) {
  return r->read_at ? r->read_at(buffer, offset, size) : 0;
}

typedef struct {
  int (*need_to_pause)(void);
  void (*progress_notify)(int, int);
} ConvertCallback;

void *new_ConvertCallback(void) { return calloc(1, sizeof(ConvertCallback)); }
void delete_ConvertCallback(ConvertCallback *c) { free(c); }
void ConvertCallback_director_connect(ConvertCallback *c, int (*need_to_pause)(void), void (*progress_notify)(int, int)) {
  c->need_to_pause = need_to_pause; c->progress_notify = progress_notify;
}
int ConvertCallback_NeedToPause(ConvertCallback *c) { return c->need_to_pause ? c->need_to_pause() : 0; }
void ConvertCallback_ProgressNotify(ConvertCallback *c, int converted_count, int total_count) {
  if (c->progress_notify) c->progress_notify(converted_count, total_count);
}

typedef struct { char *decimal_symbol, *thousands_separator; } PDF2ExcelSettingData;
typedef struct { PDF2ExcelSettingData excel_setting_data; } PDF2OfficeSettingData;

static PDF2ExcelSettingData default_excel_setting_data = { ".", "," };

static void set_string(char **field, const char *value) {
  char *old = *field;
  *field = strdup(value ? value : "");
  free(old);
}
void PDF2ExcelSettingData_Set(PDF2ExcelSettingData *s, const char *decimal_symbol, const char *thousands_separator) {
  set_string(&s->decimal_symbol, decimal_symbol);
  set_string(&s->thousands_separator, thousands_separator);
}
void *new_PDF2ExcelSettingData__SWIG_1(const char *decimal_symbol, const char *thousands_separator) {
  PDF2ExcelSettingData *s = calloc(1, sizeof *s);
  PDF2ExcelSettingData_Set(s, decimal_symbol, thousands_separator);
  return s;
}
void *new_PDF2ExcelSettingData__SWIG_0(void) {
  return new_PDF2ExcelSettingData__SWIG_1(default_excel_setting_data.decimal_symbol, default_excel_setting_data.thousands_separator);
}
static void clear_excel_setting_data(PDF2ExcelSettingData *s) {
  free(s->decimal_symbol);
  free(s->thousands_separator);
}
void delete_PDF2ExcelSettingData(PDF2ExcelSettingData *s) { clear_excel_setting_data(s); free(s); }
void PDF2ExcelSettingData_decimal_symbol_set(PDF2ExcelSettingData *s, const char *v) { set_string(&s->decimal_symbol, v); }
char *PDF2ExcelSettingData_decimal_symbol_get(PDF2ExcelSettingData *s) { return strdup(s->decimal_symbol); }
void PDF2ExcelSettingData_thousands_separator_set(PDF2ExcelSettingData *s, const char *v) { set_string(&s->thousands_separator, v); }
char *PDF2ExcelSettingData_thousands_separator_get(PDF2ExcelSettingData *s) { return strdup(s->thousands_separator); }

void *new_PDF2OfficeSettingData(void) {
  PDF2OfficeSettingData *s = calloc(1, sizeof *s);
  PDF2ExcelSettingData_Set(&s->excel_setting_data, default_excel_setting_data.decimal_symbol,
                           default_excel_setting_data.thousands_separator);
  return s;
}
void delete_PDF2OfficeSettingData(PDF2OfficeSettingData *s) { clear_excel_setting_data(&s->excel_setting_data); free(s); }
void PDF2OfficeSettingData_excel_setting_data_set(PDF2OfficeSettingData *s, PDF2ExcelSettingData *v) {
  if (v) PDF2ExcelSettingData_Set(&s->excel_setting_data, v->decimal_symbol, v->thousands_separator);
}
void *PDF2OfficeSettingData_excel_setting_data_get(PDF2OfficeSettingData *s) { return &s->excel_setting_data; }

void *new_PDF2Office(void) { return calloc(1, 1); }
void *PDF2Office_SWIGUpcast(void *p) { return p; }
void delete_Base(void *p) { free(p); }

static void (*raise_pdf_exception)(int, const char *);
void SWIGRegisterExceptionCallbacks_PDF2OfficeModule(void (*callback)(int, const char *)) { raise_pdf_exception = callback; }
static void *fail(int code, const char *message) {
  if (raise_pdf_exception) raise_pdf_exception(code, message);
  return NULL;
}

typedef struct {
  int kind, state, converted_count, total_count, line_count;
  char **lines;
  PDF2ExcelSettingData excel_setting_data;
  FILE *file;
  StreamCallback *stream;
  int64_t written;
  ConvertCallback *callback;
} Progressive;

void delete_Progressive(Progressive *p) {
  for (int i = 0; i < p->line_count; i++) free(p->lines[i]);
  free(p->lines);
  clear_excel_setting_data(&p->excel_setting_data);
  if (p->file) fclose(p->file);
  free(p);
}

static int starts_with(const char *d, size_t n, size_t i, const char *s) {
  size_t k = strlen(s);
  return i + k <= n && memcmp(d + i, s, k) == 0;
}

/* Counts the page objects and keeps the strings that "(...) Tj" shows, in file order. */
static void parse(Progressive *p, const char *d, size_t n) {
  for (size_t i = 0; i < n; i++) {
    if (starts_with(d, n, i, "/Type /Page") || starts_with(d, n, i, "/Type/Page")) {
      size_t end = i + (d[i + 5] == ' ' ? 11 : 10);
      if (end >= n || !isalpha((unsigned char)d[end])) p->total_count++;
    } else if (d[i] == '(') {
      char *s = malloc(n - i);
      size_t len = 0;
      int depth = 1;
      for (i++; i < n; i++) {
        if (d[i] == '\\' && i + 1 < n && memchr("()\\", d[i + 1], 3)) s[len++] = d[++i];
        else if (d[i] == ')' && --depth == 0) break;
        else {
          if (d[i] == '(') depth++;
          s[len++] = d[i];
        }
      }
      size_t j = i + 1;
      while (j < n && isspace((unsigned char)d[j])) j++;
      if (starts_with(d, n, j, "Tj")) {
        s[len] = '\0';
        p->lines = realloc(p->lines, (p->line_count + 1) * sizeof *p->lines);
        p->lines[p->line_count++] = s;
      } else free(s);
    }
  }
}

static size_t digits(const char *s) {
  size_t k = 0;
  while (isdigit((unsigned char)s[k])) k++;
  return k;
}

/* Writes line to out as a plain number when it is one written with the setting's symbols. */
static int plain_number(const char *line, const PDF2ExcelSettingData *s, char *out) {
  size_t dl = strlen(s->decimal_symbol), tl = strlen(s->thousands_separator), k = digits(line + (*line == '-'));
  if (k == 0) return 0;
  if (*line == '-') *out++ = *line++;
  memcpy(out, line, k);
  out += k;
  line += k;
  while (tl && k <= 3 && strncmp(line, s->thousands_separator, tl) == 0 && digits(line + tl) == 3) {
    memcpy(out, line + tl, 3);
    out += 3;
    line += tl + 3;
  }
  if (dl && strncmp(line, s->decimal_symbol, dl) == 0 && (k = digits(line + dl)) > 0) {
    *out++ = '.';
    memcpy(out, line + dl, k);
    out += k;
    line += dl + k;
  }
  *out = '\0';
  return *line == '\0';
}

static int write_result(Progressive *p) {
  int ok = 1;
  for (int i = 0; ok && i < p->line_count; i++) {
    char *text = malloc(strlen(p->lines[i]) + 2);
    if (p->kind != EXCEL || !plain_number(p->lines[i], &p->excel_setting_data, text))
      strcpy(text, p->lines[i]);
    strcat(text, "\n");
    size_t len = strlen(text);
    if (p->file) ok = fwrite(text, 1, len, p->file) == len;
    else ok = StreamCallback_WriteBlock(p->stream, text, p->written, (uint32_t)len);
    p->written += len;
    free(text);
  }
  if (p->file) ok = fclose(p->file) == 0 && ok;
  else StreamCallback_Flush(p->stream);
  p->file = NULL;
  return ok;
}

/* Converts page after page until the last, or until the callback asks for a pause. */
static void convert(Progressive *p) {
  p->state = e_ToBeContinued;
  while (p->converted_count < p->total_count) {
    p->converted_count++;
    if (p->callback) ConvertCallback_ProgressNotify(p->callback, p->converted_count, p->total_count);
    if (p->converted_count < p->total_count && p->callback && ConvertCallback_NeedToPause(p->callback)) return;
  }
  p->state = write_result(p) ? e_Finished : e_Error;
}

int Progressive_Continue(Progressive *p) {
  if (p->state == e_ToBeContinued) convert(p);
  return p->state;
}

static void *start(int kind, char *data, int64_t size, const char *path, StreamCallback *stream,
                   PDF2OfficeSettingData *setting_data, ConvertCallback *callback) {
  if (!data) return fail(e_ErrFile, "The source PDF can't be read.");
  FILE *file = NULL;
  if (size < 5 || memcmp(data, "%PDF-", 5) != 0) {
    free(data);
    return fail(e_ErrFormat, "The source is not a PDF.");
  }
  if (!stream && !(file = path ? fopen(path, "wb") : NULL)) {
    free(data);
    return fail(e_ErrFile, "The destination can't be written.");
  }
  Progressive *p = calloc(1, sizeof *p);
  PDF2ExcelSettingData *excel = setting_data ? &setting_data->excel_setting_data : &default_excel_setting_data;
  p->kind = kind;
  PDF2ExcelSettingData_Set(&p->excel_setting_data, excel->decimal_symbol, excel->thousands_separator);
  p->file = file;
  p->stream = stream;
  p->callback = callback;
  parse(p, data, (size_t)size);
  free(data);
  convert(p);
  if (p->state == e_Error) {
    delete_Progressive(p);
    return fail(e_ErrFile, "The destination can't be written.");
  }
  return p;
}

static void *start_from_path(int kind, const char *src_pdf_path, const char *saved_file_path,
                             PDF2OfficeSettingData *setting_data, ConvertCallback *callback) {
  FILE *f = src_pdf_path ? fopen(src_pdf_path, "rb") : NULL;
  char *data = NULL;
  long size = -1;
  if (f && fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0 &&
      (data = malloc(size + 1)) && fread(data, 1, size, f) != (size_t)size) {
    free(data);
    data = NULL;
  }
  if (f) fclose(f);
  return start(kind, data, size, saved_file_path, NULL, setting_data, callback);
}

static void *start_from_reader(int kind, FileReaderCallback *reader, StreamCallback *stream,
                               PDF2OfficeSettingData *setting_data, ConvertCallback *callback) {
  if (!reader || !stream) return fail(e_ErrParam, "The source reader and the destination stream are needed.");
  int64_t size = FileReaderCallback_GetSize(reader);
  char *data = size >= 0 ? malloc(size + 1) : NULL;
  if (data && !FileReaderCallback_ReadBlock(reader, data, 0, (uint32_t)size)) {
    free(data);
    data = NULL;
  }
  return start(kind, data, size, NULL, stream, setting_data, callback);
}

/* The password is taken and not checked: this stand-in does not decrypt. */
#define START_CONVERT_TO(format, kind) \
  void *PDF2Office_StartConvertTo##format##__SWIG_0(const char *src, const char *password, const char *dest, \
                                                    PDF2OfficeSettingData *setting_data, ConvertCallback *callback) { \
    return start_from_path(kind, src, dest, setting_data, callback); \
  } \
  void *PDF2Office_StartConvertTo##format##__SWIG_1(FileReaderCallback *src, const char *password, StreamCallback *dest, \
                                                    PDF2OfficeSettingData *setting_data, ConvertCallback *callback) { \
    return start_from_reader(kind, src, dest, setting_data, callback); \
  }
START_CONVERT_TO(Word, WORD)
START_CONVERT_TO(Excel, EXCEL)
START_CONVERT_TO(PowerPoint, POWERPOINT)
