#!/usr/bin/env bash
# Starts what the program needs on this machine: the CUPS "PDF" printer, MariaDB (BillingMonitor's
# cloud database), the SQL Server and ZATCA stand-ins, and sets the SAFE1/BASIC settings the print side reads.
# Run from the project's root, as root: bash stubs/start-services.sh
set -e
cd "$(dirname "$0")/.."
LOG=${LOG:-/tmp/printqr-services}
mkdir -p "$LOG"

dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo >/dev/null
dotnet build stubs/Zatca/Zatca.csproj -v q -nologo >/dev/null

# Printers: every print lands as a PDF in $HOME/PDF
if ! pgrep -x cupsd >/dev/null; then /usr/sbin/cupsd; sleep 1; fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

# MariaDB with the SAFE database for BillingMonitor
if ! mysqladmin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  (mysqld_safe >"$LOG/mariadb.log" 2>&1 &)
  for i in $(seq 30); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
if ! mysql -e "USE SAFE" 2>/dev/null; then
  mysql -e "CREATE DATABASE SAFE CHARACTER SET utf8mb4; CREATE USER IF NOT EXISTS 'safe'@'localhost' IDENTIFIED BY 'safe'; GRANT ALL ON SAFE.* TO 'safe'@'localhost';"
  sed 's/INT IDENTITY(1,1)/INT AUTO_INCREMENT PRIMARY KEY/' src/Database/safe.sql | mysql --default-character-set=utf8mb4 SAFE
fi
# the tests make their own databases safetest...
mysql -e "GRANT ALL ON \`safetest%\`.* TO 'safe'@'localhost'"

# The SQL Server stand-in (SAFE database from src/Database/safe.sql) and the ZATCA stand-in
up() { (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null; }
up 14330 || (nohup mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe --port 14330 --init SAFE=src/Database/safe.sql >"$LOG/sqlserver.log" 2>&1 &)
up 18443 || (nohup mono stubs/Zatca/bin/Debug/net48/Zatca.exe --port 18443 >"$LOG/zatca.log" 2>&1 &)

# SAFE1/BASIC settings (Mono keeps the registry under ~/.mono/registry)
mkdir -p /tmp/orx
cat > "$LOG/settings.cs" <<'CS'
var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\SAFE1\BASIC");
k.SetValue("DBPATH", "127.0.0.1,14330"); k.SetValue("DBNAME", "SAFE"); k.SetValue("DBNOW", "SAFE");
k.SetValue("USER1", "sa"); k.SetValue("PCNAME", "SAFEPC"); k.SetValue("SETFLD", "/tmp/orx");
CS
csharp "$LOG/settings.cs"
for i in $(seq 30); do up 14330 && up 18443 && break; sleep 1; done
