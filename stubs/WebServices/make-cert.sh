#!/bin/sh
# Makes the loopback https certificate of the BlueBlis stand-in (standin.py) and trusts it, so
# Mono's WCF and WebClient accept it. Usage: make-cert.sh [folder] (default /tmp/quatelio-standin-cert);
# the folder gets cert.pem and key.pem. Needs root (writes /usr/local/share/ca-certificates).
# Mono checks an address host (https://127.0.0.1) against the DNS names only, hence DNS:127.0.0.1.
# cert-sync keeps a certificate whose subject it already holds: each run's subject is new.
set -e
dir=${1:-/tmp/quatelio-standin-cert}
mkdir -p "$dir"
openssl req -x509 -newkey rsa:2048 -nodes -keyout "$dir/key.pem" -out "$dir/cert.pem" -days 30 \
	-subj "/CN=localhost/OU=stand-in $(date +%s%N)" \
	-addext "subjectAltName=DNS:localhost,IP:127.0.0.1,DNS:127.0.0.1" 2>/dev/null
cp "$dir/cert.pem" /usr/local/share/ca-certificates/quatelio-standin.crt
update-ca-certificates >/dev/null 2>&1
cert-sync --user /etc/ssl/certs/ca-certificates.crt >/dev/null
