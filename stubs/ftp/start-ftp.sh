#!/usr/bin/env bash
# Not a stand-in: starts a real FTP server, Pure-FTPd from Debian's package pure-ftpd (run as
# root: the program's client only reaches port 21), for the document-management store.
# Usage: start-ftp.sh ADDRESS FOLDER USER PASSWORD
#   ADDRESS  a loopback address the server binds to on port 21 (127.0.0.1, or another 127.x.y.z
#            so that several servers can run side by side)
#   FOLDER   where the user database, the certificate and the user's files (FOLDER/docs) go
# On its first start in FOLDER it makes a self-signed certificate for ADDRESS with openssl and
# the user with pure-pw; then it runs the server in the foreground until it is stopped.
set -euo pipefail
export PATH="$PATH:/usr/sbin:/sbin"
aqui=$(cd "$(dirname "$0")" && pwd)
direccion=$1; carpeta=$(mkdir -p "$2" && cd "$2" && pwd); usuario=$3; clave=$4

chmod 755 "$carpeta"
if [ ! -f "$carpeta/servidor.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$direccion" \
    -addext "subjectAltName=IP:$direccion" \
    -keyout "$carpeta/servidor.key" -out "$carpeta/servidor.crt" 2>/dev/null
fi
if [ ! -f "$carpeta/pureftpd.pdb" ]; then
  printf '%s\n%s\n' "$clave" "$clave" | pure-pw useradd "$usuario" -u nobody -g nogroup \
    -d "$carpeta/docs" -f "$carpeta/pureftpd.passwd" -F "$carpeta/pureftpd.pdb" -m >/dev/null
fi
sed -e "s|@DIRECCION@|$direccion|g" -e "s|@CARPETA@|$carpeta|g" "$aqui/pure-ftpd.conf" > "$carpeta/pure-ftpd.conf"
echo "servidor FTP en $direccion:21, usuario $usuario, carpeta $carpeta/docs"
exec pure-ftpd "$carpeta/pure-ftpd.conf"
