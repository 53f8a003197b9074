#!/usr/bin/env bash
# Starts the stand-ins that the programs need when they are not running yet, then a program.
#   bash start.sh                  the main application (Pelmeto.exe)
#   bash start.sh archiwizator /a  the archiver, with /a, /d or /?
# SQL Server stand-in: 127.0.0.1:1433 (login sa, password Pelmeto#1), data in ~/.local/share/Pelmeto/sql;
# it makes the outside databases of stubs/SqlServer/seed once (FK_Alfa, FK_Beta, Subiekt_Biuro,
# MikroSubiekt_Biuro, Platnik).
# HTTP stand-in (updates, notices, activation, SMS gateway): 127.0.0.1:18080, reached as http_proxy.
# SMTP (Debian's python3-aiosmtpd): 127.0.0.1:2525, mails printed to ~/.local/share/Pelmeto/smtp.log.
set -euo pipefail
cd "$(dirname "$0")"
[ -f bin/Pelmeto/Pelmeto.exe ] || dotnet build Pelmeto.slnx -nologo -v:q
data=${PELMETO_DATA:-$HOME/.local/share/Pelmeto}
mkdir -p "$data/sql" "$data/http"
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! listening 1433; then
  nohup mono bin/SqlServer/SqlServerStandIn.exe 1433 "$data/sql" --seed stubs/SqlServer/seed > "$data/sql.log" 2>&1 &
fi
if ! listening 18080; then
  [ -d "$data/http/slowniki" ] || cp -r stubs/HttpServer/data/. "$data/http/"
  nohup mono bin/HttpServer/HttpStandIn.exe 18080 "$data/http" > "$data/http.log" 2>&1 &
fi
if ! listening 2525 && /usr/bin/python3 -c 'import aiosmtpd' 2>/dev/null; then
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 > "$data/smtp.log" 2>&1 &
fi
for i in $(seq 1 50); do listening 1433 && break; sleep 0.2; done
export MONO_IOMAP=all http_proxy=http://127.0.0.1:18080
# The program sets no culture of its own: it takes the office's Polish regional settings (złoty, dd.MM.yyyy,
# decimal comma), here from the locale (.ci/run makes pl_PL.UTF-8).
export LC_ALL=pl_PL.UTF-8
case "${1:-pelmeto}" in
  archiwizator) shift; exe=bin/PelmetoArchiwizator/PelmetoArchiwizator.exe ;;
  pelmeto) [ $# -gt 0 ] && shift; exe=bin/Pelmeto/Pelmeto.exe ;;
  *) exe=bin/Pelmeto/Pelmeto.exe ;;
esac
# The program runs in its own folder, as on Windows: ServiceHelper starts "QpbrAutowysylka" from there.
cd "$(dirname "$exe")"; exe=$(basename "$exe")
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono "$exe" "$@"; else exec mono "$exe" "$@"; fi
