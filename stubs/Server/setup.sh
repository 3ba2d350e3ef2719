#!/bin/bash
# Stand-in for the servers the app calls: points their host names at this machine and makes the
# certificate their https names answer with, from a local authority the system store trusts.
# Run as root; running it again changes nothing.
set -e

Names="media-api.example auth-server.example news-site.example newsstand.example tigosecure.example
kesho-media.example files-storage.example files-storage.media-host.example files-storage.torrefen.example
img.youtube.com www.googleapis.com console.broadcaster.example stream.example play.google.com
publisher.example news-publisher.example lorrovel.example"
Dir=/etc/globalapp-stubs

for Name in $Names; do
    grep -qE "^127\.0\.0\.1[[:space:]]+$Name([[:space:]]|\$)" /etc/hosts || echo "127.0.0.1 $Name" >> /etc/hosts
done

if ! command -v update-ca-certificates > /dev/null || ! command -v openssl > /dev/null; then
    apt-get update
    apt-get install -y ca-certificates openssl
fi

mkdir -p $Dir
cd $Dir
if [ ! -f ca.crt ] || [ ! -f ca.key ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout ca.key -out ca.crt \
        -subj "/CN=GlobalApp stand-in CA" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign"
    rm -f server.crt
fi
if ! cmp -s ca.crt /usr/local/share/ca-certificates/globalapp-stubs-ca.crt; then
    cp ca.crt /usr/local/share/ca-certificates/globalapp-stubs-ca.crt
    update-ca-certificates
fi

# A new name in the list makes a new server certificate.
San=$(echo $Names | sed 's/\([^ ]*\)/DNS:\1/g; s/ /,/g')
if [ ! -f server.crt ] || [ ! -f server.key ] || [ "$(cat server.names 2>/dev/null)" != "$San" ]; then
    openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=media-api.example"
    printf "subjectAltName=%s\nbasicConstraints=CA:FALSE\nkeyUsage=digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\n" "$San" > server.ext
    openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 825 -extfile server.ext -out server.crt
    echo "$San" > server.names
    rm -f server.csr server.ext
fi
chmod 600 ca.key server.key
