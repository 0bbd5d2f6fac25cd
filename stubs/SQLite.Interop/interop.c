/* Stand-in for System.Data.SQLite's native SQLite.Interop.dll where its package has none for the
   machine (it ships only x64): the *_interop entry points that the managed System.Data.SQLite calls,
   handed on to Debian's libsqlite3, whose own sqlite3_* functions this library passes on as its own. */
#include <string.h>
#include <sqlite3.h>

static const char *with_length(const char *text, int *len)
{
    *len = text ? (int)strlen(text) : 0;
    return text;
}

int sqlite3_open_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    return sqlite3_open_v2(filename, db, flags, vfs);
}

int sqlite3_close_interop(sqlite3 *db)
{
    return sqlite3_close_v2(db);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int bytes, sqlite3_stmt **stmt, const char **remain, int *remainBytes)
{
    int rc = sqlite3_prepare_v2(db, sql, bytes, stmt, remain);
    *remainBytes = bytes - (int)(*remain - sql);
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

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len)
{
    return with_length(sqlite3_errmsg(db), len);
}

const char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int index, int *len)
{
    const char *text = (const char *)sqlite3_column_text(stmt, index);
    *len = sqlite3_column_bytes(stmt, index);
    return text;
}

const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int index, int *len)
{
    return with_length(sqlite3_column_decltype(stmt, index), len);
}

const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int index, int *len)
{
    return with_length(sqlite3_bind_parameter_name(stmt, index), len);
}
