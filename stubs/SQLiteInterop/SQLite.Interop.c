// Stand-in for SQLite.Interop, which no registry serves: the native half of System.Data.SQLite for Linux on
// Arm (NuGet's Stub.System.Data.SQLite.Core.NetStandard carries it for x64 only). 053_ValmeDorData.csproj
// builds this file with gcc where the machine is not x64. It exports the "_interop" entry points that the
// managed provider calls while it opens a file and reads rows, each passing to the system's libsqlite3
// (Debian's libsqlite3-0), which this library is linked against and whose own sqlite3_* entry points the
// provider then finds through it.
#include <stddef.h>
#include <string.h>

typedef struct sqlite3 sqlite3;
typedef struct sqlite3_stmt sqlite3_stmt;
typedef struct sqlite3_value sqlite3_value;

extern int sqlite3_open_v2(const char *filename, sqlite3 **ppDb, int flags, const char *zVfs);
extern int sqlite3_close_v2(sqlite3 *db);
extern int sqlite3_prepare_v2(sqlite3 *db, const char *zSql, int nByte, sqlite3_stmt **ppStmt, const char **pzTail);
extern int sqlite3_finalize(sqlite3_stmt *pStmt);
extern int sqlite3_reset(sqlite3_stmt *pStmt);
extern int sqlite3_changes(sqlite3 *db);
extern const char *sqlite3_errmsg(sqlite3 *db);
extern const unsigned char *sqlite3_column_text(sqlite3_stmt *pStmt, int iCol);
extern const void *sqlite3_column_text16(sqlite3_stmt *pStmt, int iCol);
extern int sqlite3_column_bytes(sqlite3_stmt *pStmt, int iCol);
extern int sqlite3_column_bytes16(sqlite3_stmt *pStmt, int iCol);
extern const char *sqlite3_column_name(sqlite3_stmt *pStmt, int iCol);
extern const char *sqlite3_column_decltype(sqlite3_stmt *pStmt, int iCol);
extern const char *sqlite3_bind_parameter_name(sqlite3_stmt *pStmt, int i);
extern const unsigned char *sqlite3_value_text(sqlite3_value *pVal);
extern int sqlite3_value_bytes(sqlite3_value *pVal);
extern const char *sqlite3_libversion(void);
extern const char *sqlite3_sourceid(void);
extern int sqlite3_compileoption_used(const char *zOptName);
extern const char *sqlite3_compileoption_get(int N);
extern unsigned long long sqlite3_msize(void *p);

static int length_of(const char *text)
{
    return text != NULL ? (int)strlen(text) : 0;
}

// extFuncs asks for the interop library's own extra SQL functions; the stand-in has none to add.
int sqlite3_open_interop(const char *filename, const char *vfsName, int flags, int extFuncs, sqlite3 **ppdb)
{
    (void)extFuncs;
    return sqlite3_open_v2(filename, ppdb, flags, vfsName);
}

int sqlite3_close_interop(sqlite3 *db)
{
    return sqlite3_close_v2(db);
}

// plen receives the byte length of the SQL left after the first statement, which the provider prepares next.
int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nbytes, sqlite3_stmt **ppstmt, const char **pztail, int *plen)
{
    int rc = sqlite3_prepare_v2(db, sql, nbytes, ppstmt, pztail);
    *plen = (*pztail != NULL) ? (nbytes < 0 ? length_of(*pztail) : nbytes - (int)(*pztail - sql)) : 0;
    return rc;
}

int sqlite3_finalize_interop(sqlite3_stmt *stmt)
{
    return sqlite3_finalize(stmt);
}

int sqlite3_reset_interop(sqlite3_stmt *stmt)
{
    return sqlite3_reset(stmt);
}

int sqlite3_changes_interop(sqlite3 *db)
{
    return sqlite3_changes(db);
}

// The text entry points return the pointer and its length in bytes, so the provider need not search for
// the terminator.
const char *sqlite3_errmsg_interop(sqlite3 *db, int *plen)
{
    const char *text = sqlite3_errmsg(db);
    *plen = length_of(text);
    return text;
}

const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int iCol, int *plen)
{
    const unsigned char *text = sqlite3_column_text(stmt, iCol);
    *plen = text != NULL ? sqlite3_column_bytes(stmt, iCol) : 0;
    return text;
}

const void *sqlite3_column_text16_interop(sqlite3_stmt *stmt, int iCol, int *plen)
{
    const void *text = sqlite3_column_text16(stmt, iCol);
    *plen = text != NULL ? sqlite3_column_bytes16(stmt, iCol) : 0;
    return text;
}

const char *sqlite3_column_name_interop(sqlite3_stmt *stmt, int iCol, int *plen)
{
    const char *text = sqlite3_column_name(stmt, iCol);
    *plen = length_of(text);
    return text;
}

const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int iCol, int *plen)
{
    const char *text = sqlite3_column_decltype(stmt, iCol);
    *plen = length_of(text);
    return text;
}

const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int iCol, int *plen)
{
    const char *text = sqlite3_bind_parameter_name(stmt, iCol);
    *plen = length_of(text);
    return text;
}

const unsigned char *sqlite3_value_text_interop(sqlite3_value *val, int *plen)
{
    const unsigned char *text = sqlite3_value_text(val);
    *plen = text != NULL ? sqlite3_value_bytes(val) : 0;
    return text;
}

int sqlite3_malloc_size_interop(void *p)
{
    return (int)sqlite3_msize(p);
}

const char *interop_libversion(void)
{
    return sqlite3_libversion();
}

const char *interop_sourceid(void)
{
    return sqlite3_sourceid();
}

int interop_compileoption_used(const char *zOptName)
{
    return sqlite3_compileoption_used(zOptName);
}

const char *interop_compileoption_get(int N)
{
    return sqlite3_compileoption_get(N);
}
