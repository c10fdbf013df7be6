# Makes a database template (Baza.sdf, Data.sdf) from its SQL file: an SQLite file, which the SQL
# Server Compact stand-in (stubs/System.Data.SqlServerCe) opens. Run by the build (Midas.csproj):
#   python3 make_sdf.py <schema.sql> <output.sdf>
import os
import sqlite3
import sys

sql_file, sdf_file = sys.argv[1], sys.argv[2]
os.makedirs(os.path.dirname(os.path.abspath(sdf_file)), exist_ok=True)
temporary = sdf_file + '.tmp'
if os.path.exists(temporary):
    os.remove(temporary)
connection = sqlite3.connect(temporary)
with open(sql_file, encoding='utf-8') as schema:
    connection.executescript(schema.read())
connection.commit()
connection.close()
os.replace(temporary, sdf_file)
