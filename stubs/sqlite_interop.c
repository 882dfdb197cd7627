/*
 * Stand-in for the native SQLite.Interop library that the NuGet package System.Data.SQLite
 * ships for linux-x64 only. It holds just the functions that Debian's libsqlite3 lacks, each
 * written from its P/Invoke signature (monodis --implmap System.Data.SQLite.dll) and doing its
 * work through libsqlite3. The build compiles it with gcc; gen-dllmap.sh sends every other entry
 * of System.Data.SQLite.dll straight to libsqlite3.so.0.
 */
#include <sqlite3.h>
#include <stdint.h>
#include <string.h>

#define TEXT_OUT(expr) { const char *s = (expr); *len = s ? (int)strlen(s) : 0; return s; }
static int utf16_bytes(const void *s) { const uint16_t *p = s; int n = 0; while (p[n]) n++; return 2 * n; }
#define TEXT16_OUT(expr) { const void *s = (expr); *len = s ? utf16_bytes(s) : 0; return s; }

const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int i, int *len) TEXT_OUT(sqlite3_bind_parameter_name(stmt, i))
const char *sqlite3_column_database_name_interop(sqlite3_stmt *stmt, int i, int *len) TEXT_OUT(sqlite3_column_database_name(stmt, i))
const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int i, int *len) TEXT_OUT(sqlite3_column_decltype(stmt, i))
const char *sqlite3_column_name_interop(sqlite3_stmt *stmt, int i, int *len) TEXT_OUT(sqlite3_column_name(stmt, i))
const char *sqlite3_column_origin_name_interop(sqlite3_stmt *stmt, int i, int *len) TEXT_OUT(sqlite3_column_origin_name(stmt, i))
const char *sqlite3_column_table_name_interop(sqlite3_stmt *stmt, int i, int *len) TEXT_OUT(sqlite3_column_table_name(stmt, i))
const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) TEXT_OUT(sqlite3_errmsg(db))
const void *sqlite3_column_database_name16_interop(sqlite3_stmt *stmt, int i, int *len) TEXT16_OUT(sqlite3_column_database_name16(stmt, i))
const void *sqlite3_column_decltype16_interop(sqlite3_stmt *stmt, int i, int *len) TEXT16_OUT(sqlite3_column_decltype16(stmt, i))
const void *sqlite3_column_name16_interop(sqlite3_stmt *stmt, int i, int *len) TEXT16_OUT(sqlite3_column_name16(stmt, i))
const void *sqlite3_column_origin_name16_interop(sqlite3_stmt *stmt, int i, int *len) TEXT16_OUT(sqlite3_column_origin_name16(stmt, i))
const void *sqlite3_column_table_name16_interop(sqlite3_stmt *stmt, int i, int *len) TEXT16_OUT(sqlite3_column_table_name16(stmt, i))

/* Column and value text: the length comes from SQLite, so embedded NULs survive. */
const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int i, int *len)
{
    const unsigned char *s = sqlite3_column_text(stmt, i);
    *len = sqlite3_column_bytes(stmt, i);
    return s;
}
const void *sqlite3_column_text16_interop(sqlite3_stmt *stmt, int i, int *len)
{
    const void *s = sqlite3_column_text16(stmt, i);
    *len = sqlite3_column_bytes16(stmt, i);
    return s;
}
const unsigned char *sqlite3_value_text_interop(sqlite3_value *v, int *len)
{
    const unsigned char *s = sqlite3_value_text(v);
    *len = sqlite3_value_bytes(v);
    return s;
}
const void *sqlite3_value_text16_interop(sqlite3_value *v, int *len)
{
    const void *s = sqlite3_value_text16(v);
    *len = sqlite3_value_bytes16(v);
    return s;
}

/* Prepares the first statement of sql; tail and remaining say where the next one starts. */
int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int bytes, sqlite3_stmt **stmt, const char **tail, int *remaining)
{
    int rc = sqlite3_prepare_v2(db, sql, bytes, stmt, tail);
    *remaining = *tail ? bytes - (int)(*tail - sql) : 0;
    return rc;
}

int sqlite3_table_column_metadata_interop(sqlite3 *db, const char *dbName, const char *table, const char *column,
    const char **dataType, const char **collSeq, int *notNull, int *primaryKey, int *autoInc, int *dtLen, int *csLen)
{
    int rc = sqlite3_table_column_metadata(db, dbName, table, column, dataType, collSeq, notNull, primaryKey, autoInc);
    *dtLen = rc == SQLITE_OK && *dataType ? (int)strlen(*dataType) : 0;
    *csLen = rc == SQLITE_OK && *collSeq ? (int)strlen(*collSeq) : 0;
    return rc;
}

int sqlite3_malloc_size_interop(void *p) { return (int)sqlite3_msize(p); }
const char *interop_libversion(void) { return sqlite3_libversion(); }
const char *interop_sourceid(void) { return sqlite3_sourceid(); }
int interop_compileoption_used(const char *name) { return sqlite3_compileoption_used(name); }
const char *interop_compileoption_get(int n) { return sqlite3_compileoption_get(n); }
int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_finalize_interop(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }
int sqlite3_reset_interop(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }
int sqlite3_backup_finish_interop(sqlite3_backup *backup) { return sqlite3_backup_finish(backup); }
int sqlite3_blob_close_interop(sqlite3_blob *blob) { return sqlite3_blob_close(blob); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }

int sqlite3_create_function_interop(sqlite3 *db, const char *name, int args, int textRep, void *user,
    void (*func)(sqlite3_context *, int, sqlite3_value **), void (*step)(sqlite3_context *, int, sqlite3_value **),
    void (*final)(sqlite3_context *), int needCollSeq)
{
    (void)needCollSeq;
    return sqlite3_create_function(db, name, args, textRep, user, func, step, final);
}

/* last_rows_affected(): the row count of the connection's last INSERT, UPDATE or DELETE. */
static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    (void)argc; (void)argv;
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

int sqlite3_open_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(filename, db, flags, vfs);
    (void)extFuncs;
    return rc == SQLITE_OK ? sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0) : rc;
}

/* The file name arrives as UTF-8 here too; the 16 only sets the database's text encoding. */
int sqlite3_open16_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_interop(filename, vfs, flags, extFuncs, db);
    return rc == SQLITE_OK ? sqlite3_exec(*db, "PRAGMA encoding = 'UTF-16'", 0, 0, 0) : rc;
}

/* libsqlite3's public API does not expose a function's collating sequence: none is reported. */
const char *sqlite3_context_collseq_interop(sqlite3_context *ctx, int *type, int *enc, int *len)
{
    (void)ctx;
    *type = *enc = *len = 0;
    return 0;
}

int sqlite3_context_collcompare_interop(sqlite3_context *ctx, const void *a, int alen, const void *b, int blen)
{
    int n = memcmp(a, b, alen < blen ? alen : blen);
    (void)ctx;
    return n ? n : alen - blen;
}

/* Cursors are internals of SQLite's virtual machine, which libsqlite3 does not expose. */
int sqlite3_cursor_rowid_interop(sqlite3_stmt *stmt, int cursor, sqlite3_int64 *rowid)
{
    (void)stmt; (void)cursor;
    *rowid = 0;
    return SQLITE_ERROR;
}
int sqlite3_table_cursor_interop(sqlite3_stmt *stmt, int db, int rootPage) { (void)stmt; (void)db; (void)rootPage; return -1; }

/* Sort order and collation of an index's column, read with PRAGMA index_xinfo. */
int sqlite3_index_column_info_interop(sqlite3 *db, const char *catalog, const char *index, const char *column,
    int *sortOrder, int *onError, const char **collation, int *collLen)
{
    sqlite3_stmt *stmt;
    char *sql = sqlite3_mprintf("PRAGMA \"%w\".index_xinfo(\"%w\")", catalog ? catalog : "main", index);
    int rc = sqlite3_prepare_v2(db, sql, -1, &stmt, 0);
    sqlite3_free(sql);
    if (rc != SQLITE_OK)
        return rc;
    rc = SQLITE_ERROR;
    *sortOrder = *onError = *collLen = 0;
    *collation = 0;
    while (sqlite3_step(stmt) == SQLITE_ROW) {
        const char *name = (const char *)sqlite3_column_text(stmt, 2);
        if (name && sqlite3_stricmp(name, column) == 0) {
            *sortOrder = sqlite3_column_int(stmt, 3);
            *collation = sqlite3_mprintf("%s", sqlite3_column_text(stmt, 4));
            *collLen = (int)strlen(*collation);
            rc = SQLITE_OK;
            break;
        }
    }
    sqlite3_finalize(stmt);
    return rc;
}

/* sqlite3_config_none, _int and _log share one entry: the option says which arguments count. */
int sqlite3_config_none(int op, intptr_t a, intptr_t b)
{
    if (op == SQLITE_CONFIG_LOG)
        return sqlite3_config(op, (void (*)(void *, int, const char *))a, (void *)b);
    return sqlite3_config(op, (int)a);
}

/* sqlite3_db_config_charptr, _int_refint and _intptr_two_ints share one entry likewise. */
int sqlite3_db_config_charptr(sqlite3 *db, int op, intptr_t a, intptr_t b, intptr_t c)
{
    if (op == SQLITE_DBCONFIG_MAINDBNAME)
        return sqlite3_db_config(db, op, (const char *)a);
    if (op == SQLITE_DBCONFIG_LOOKASIDE)
        return sqlite3_db_config(db, op, (void *)a, (int)b, (int)c);
    return sqlite3_db_config(db, op, (int)a, (int *)b);
}
