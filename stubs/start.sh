#!/usr/bin/env bash
# Starts the stand-ins that the network, IIS and SQL Server parts talk to, all on this machine:
# hosts entries for the two sample web hosts, nginx on port 80 as IIS and web host, mono's
# FastCGI server with the WHello application, the IISRemote host, a mail server on port 25, and
# PostgreSQL with the SQL Server stand-in on port 1433.
# The IISRemote host is built with the parts: run `dotnet build` first.
# Run as root (port 80 and 25, /etc/hosts); nginx and the SQL Server stand-in are restarted.
stubs=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$stubs")
export LANG=C.UTF-8   # the servers print Korean text into their logs
mkdir -p /tmp/standins
for host in www.sample-books.example www.sample-pages.example; do
    grep -q " $host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done
# Debian's own nginx service, if its package started one, gives way to this configuration.
pkill -x nginx && sleep 1
sed "s#STUBS#$stubs#g" "$stubs/nginx.conf" > /tmp/standins/nginx.conf
nginx -c /tmp/standins/nginx.conf || exit 1
if ! pgrep -f aiosmtpd >/dev/null; then
    # Every message it receives is written out to /tmp/standins/mail.log.
    nohup /usr/bin/python3 -u -m aiosmtpd -n -l localhost:25 > /tmp/standins/mail.log 2>&1 &
fi
if ! pgrep -f fastcgi-mono-server4 >/dev/null; then
    nohup fastcgi-mono-server4 --applications=/WHello:"$root/iis/WHello" --socket=tcp:127.0.0.1:9000 \
        > /tmp/standins/fastcgi.log 2>&1 &
fi
if ! pgrep -f IISRemoteHost.exe >/dev/null; then
    (cd "$root/bin/IISRemote" && nohup mono IISRemoteHost.exe > /tmp/standins/iisremote.log 2>&1 &)
fi
# PostgreSQL behind the SQL Server stand-in: this user may log in as itself, and northwind is
# made anew from its seed at every start.
if ! pg_lsclusters -h | grep -q online; then
    pg_ctlcluster $(pg_lsclusters -h | awk '{print $1, $2; exit}') start || exit 1
fi
su postgres -c "createuser -s $(whoami)" 2>/dev/null
pkill -f SqlServerStandIn.dll && sleep 0.5
dropdb --if-exists northwind && createdb northwind && psql -q -d northwind -f "$stubs/sqlserver/northwind.sql" || exit 1
nohup dotnet "$root/bin/SqlServer/SqlServerStandIn.dll" > /tmp/standins/sqlserver.log 2>&1 &
for port in 80 25 9000 8081 1433; do
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
done
